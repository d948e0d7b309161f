using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using BuildingKernel;
using BuildingStruct;
using BasicOperations;
using BuildingShell.RunAnalysis.ConcreteDesign.BaseElements;
using BuildingShell.RunAnalysis.ConcreteDesign.Walls;
using BuildingShell.RunAnalysis.ConcreteDesign.CC;
using BuildingShell.RunAnalysis.ConcreteDesign.Strips;
using ConcreteDesigner.ShearWalls;
using ConcreteDesigner.StripFoundations;
using ConcreteDesigner.ConcreteColumn;
using ConcreteDesigner;
using BuildingMath.Math;
using BuildingMath;
using BuildingGeometry;
using devDept.Eyeshot.Geometry;
using devDept.Eyeshot.Standard;
using devDept.Eyeshot;
using devDept.Eyeshot.Labels;
using DrawArea;

namespace ViewLayer.drawVisitor
{
    /// <summary>
    /// Draws the reinforcement results of concrete design objects.
    /// </summary>
    public class ConcreteRes_Visitor : VisitorBase
    {
        #region "Private Data"
        /// <summary>
        /// The result draw area that receives every block, entity, label and id entry. It is set
        /// once in the constructor from the control passed in, which must be a my_DrawArea_Res.
        /// </summary>
        private my_DrawArea_Res m_Area;
        /// <summary>
        /// Supplies section types by section id; every section lookup here (strip, wall, column and
        /// base element sections) goes through it.
        /// </summary>
        private BuildingApp.Informer m_informer;
        /// <summary>
        /// Profile visitors used by SectionRegion1, one per element kind (beam, strip, column).
        /// SectionRegion1 reads GeneratedDataOut and GeneratedDataIn right after Accept, so each
        /// call replaces the visitor's previous output.
        /// </summary>
        private ViewLayer.Visitor.ConcreteProfileMVPOglVisitor m_concrete_beam_profileVisitor;
        private ViewLayer.Visitor.ConcreteProfileMVPOglVisitor m_concrete_strip_profileVisitor;
        private ViewLayer.Visitor.ConcreteProfileMVPOglVisitor m_concrete_column_profileVisitor;
        /// <summary>
        /// Set by the strip-foundation Draw from the element's Display (true for CONCOM). It is
        /// read by _transform_strip_bar_coordinates and by the base-element Draw, so the value
        /// persists from the last strip drawn until another strip is drawn.
        /// </summary>
        private bool optimum;
        # endregion
        //***************************************************************************
        #region "Constructors - Destructors"
        public ConcreteRes_Visitor(PassiveView.Sections.IObjectDrawArea inarea,
            BuildingApp.Informer info)
        {
            // Rejects any other draw area type up front, so the later cast to my_DrawArea_Res is
            // non-null and every m_Area call can rely on it.
            if (!(inarea is my_DrawArea_Res))
            {
                throw (new Exception("Cannot bind visitor to control"));
            }

            m_concrete_beam_profileVisitor = new ViewLayer.Visitor.ConcreteProfileMVPOglVisitor(true);
            m_concrete_strip_profileVisitor = new ViewLayer.Visitor.ConcreteProfileMVPOglVisitor(true);
            m_concrete_column_profileVisitor = new ViewLayer.Visitor.ConcreteProfileMVPOglVisitor(true);
            //...........................................................
            m_Area = (inarea as my_DrawArea_Res);
            m_informer = info;
        }
        #endregion
        #region "Operations"
        /// <summary>
        /// Dispatches the host to the Draw overloads by type tests. The tests are independent ifs,
        /// so a host matching more than one type is drawn by each. A host of none of these types
        /// still triggers the rescale and the bounds query.
        /// </summary>
        public override void Visit(object host)
        {
            if (host is BE_Design_Object)
            {
                Draw(host as BE_Design_Object);
            }
            if (host is SF_Design_Object)
            {
                Draw(host as SF_Design_Object);
            }
            if (host is SW_Design_Object)
            {
                Draw(host as SW_Design_Object);
            }

            // Rescaling runs after strips, walls and base elements are added but before the column
            // branch, so column geometry added below is not part of this rescale.
            m_Area.RescaleModel();

            double x = 0, y = 0;
            ModelMax(ref x, ref y);

            //------------------------------
            if (host is CC_Design_Object)
            {
                Draw(host as CC_Design_Object);
            }
            //------------------------------
        }
        #region "CC"
        #region "CC_Draw"
        /// <summary>
        /// Draws a column: longitudinal bars per zone, stirrup references along each zone, and the
        /// concrete section regions, all collected under one block named after the column. The zone
        /// list is built first: critical zones come from the results, gaps between and around them
        /// become non-critical zones, and each zone picks the critical or non-critical result set.
        /// The first call builds everything and caches it through UpdateCO; later calls replay the
        /// cached blocks and translations.
        /// </summary>
        private void Draw(CC_Design_Object element)
        {
            __Draw_Data _data;
            // The context object keyed by this visitor's type is null until UpdateCO has stored
            // the __Draw_Data built on a first pass. A non-null value selects the replay branch at
            // the end.
            object som = element.VisitorContextObjects[GetType()];
            _data = new __Draw_Data();
            //------------------------------
            if (som == null)
            {
                //------------------ Preparation ---------------------
                ConcreteColumn col_ = element.Column;
                // The column line's direction, converted to the mesh library's vector type, gives
                // the two angles that orient every longitudinal bar along the column axis.
                devDept.Eyeshot.Geometry.Vector3D zAxis = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(col_.Line.Direction);
                double angleXY = zAxis.AngleFromXY();
                double angleZ = zAxis.AngleInXY();
                Block bl_ = new Block(col_.Name);
                double l_ = col_.Length();
                // Gaps shorter than this, between zones or at the column ends, are not turned into
                // non-critical zones.
                double _comparison_Tolerance = 0.0001;
                Color _steel_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorReinf;
                List<_Zone> zone_list = new List<_Zone>();
                CCMD_Res _critRes = element.VerificationResults.criticalRes;
                CCMD_Res _non_critRes = element.VerificationResults.non_criticalRes;
                //..................init zone_list............
                if (element.VerificationResults.zone_list != null && element.VerificationResults.zone_list.Count > 0)
                {
                    // Critical zones are copied from the results with Start and End normalised to
                    // Start <= End, whichever way x1 and x2 were stored.
                    int cnt = 0;
                    for (cnt = 0; cnt < element.VerificationResults.zone_list.Count; cnt++)
                    {
                        CCMD_Critical_Zone item = element.VerificationResults.zone_list[cnt];
                        _Zone _zone = new _Zone();
                        _zone.Start = Math.Min(item.x1, item.x2);
                        _zone.End = Math.Max(item.x1, item.x2);
                        _zone.isCritical = true;
                        zone_list.Add(_zone);
                    }

                    // now extract non critical zones
                    List<_Zone> _xlist = new List<_Zone>();
                    // Gap filling reads zone_list[0] as the lowest zone and the last entry as the
                    // highest, and compares neighbours in list order, so it relies on the critical
                    // zones arriving sorted along the column. Example: length 3.0 with critical
                    // zones [0, 0.5] and [2.5, 3.0] adds no start zone (0 is within tolerance) and
                    // no end zone (3.0 plus tolerance is not below 3.0). The neighbour loop then
                    // adds one non-critical zone [0.5, 2.5].
                    if (zone_list.Count >= 1)
                    {
                        if (zone_list[0].Start > _comparison_Tolerance) // column start
                        {
                            _Zone _xzone = new _Zone();
                            _xzone.Start = 0;
                            _xzone.End = zone_list[0].Start;
                            _xzone.isCritical = false;
                            _xlist.Add(_xzone);
                        }
                        if (zone_list[zone_list.Count - 1].End + _comparison_Tolerance < l_) // column end
                        {
                            _Zone _xzone = new _Zone();
                            _xzone.Start = zone_list[zone_list.Count - 1].End;
                            _xzone.End = l_;
                            _xzone.isCritical = false;
                            _xlist.Add(_xzone);
                        }
                    }

                    // Runs once per adjacent pair, Count - 1 times. With a single critical zone
                    // the upper bound is -1 and the body never runs.
                    cnt = 0;
                    for (cnt = 0; cnt <= zone_list.Count - 2; cnt++)
                    {
                        double _pos_1 = zone_list[cnt].End;
                        double _pos_2 = zone_list[cnt + 1].Start;
                        if (Math.Abs(_pos_2 - _pos_1) > _comparison_Tolerance)
                        {
                            _Zone _xzone = new _Zone();
                            _xzone.Start = _pos_1;
                            _xzone.End = _pos_2;
                            _xzone.isCritical = false;
                            _xlist.Add(_xzone);
                        }
                    }
                    // Non-critical zones are appended after all critical ones. Drawing does not
                    // depend on zone order, because each zone carries its own Start and End.
                    zone_list.AddRange(_xlist);
                }
                else
                {
                    // Without critical zones the whole length 0..l_ becomes one non-critical zone,
                    // so only the non-critical result set is drawn.
                    _Zone _xzone = new _Zone();
                    _xzone.Start = 0;
                    _xzone.End = l_;
                    _xzone.isCritical = false;
                    zone_list.Add(_xzone);
                }
                //..............................................................................
                Transformation tr = new Transformation();
                // These fixed block names are shared by every column drawn into the same area. The
                // stirrup references below point to these names, not to the Block objects.
                string block_stirrup_name_crit = "_stirrups_crit";
                string block_stirrup_name_ncrit = "_stirrups_ncrit";
                //...........................stirrups....................
                if (_critRes.has_stirrups)
                {
                    // One stirrup block per result set. It holds every stirrup outline of the
                    // section merged into one mesh at position zero along the column axis; the
                    // references below then place it along the column.
                    _CC_Stirrup stirrups = _generateCompleteStirrups(
                        _critRes.bar_list,
                        _critRes.stirrup_list,
                        _critRes.stirrups_diam
                        );
                    Block stp_bl = new Block(block_stirrup_name_crit);
                    Mesh res_stirrup = _get_stirrup(stirrups);
                    stp_bl.Entities.Add(res_stirrup);
                    m_Area.Blocks.Add(stp_bl);
                    _data.b_list.Add(stp_bl);
                }
                //............................not critical stirrups...................
                if (_non_critRes.has_stirrups)
                {
                    _CC_Stirrup stirrups = _generateCompleteStirrups(
                        _non_critRes.bar_list,
                        _non_critRes.stirrup_list,
                        _non_critRes.stirrups_diam
                        );
                    Block stp_bl = new Block(block_stirrup_name_ncrit);
                    Mesh res_stirrup = _get_stirrup(stirrups);
                    stp_bl.Entities.Add(res_stirrup);
                    m_Area.Blocks.Add(stp_bl);
                    _data.b_list.Add(stp_bl);
                }

                // Both zone kinds are drawn the same way: bars only when bending passed, and
                // stirrups only when shear also passed and stirrups exist.
                for (int cnt = 0; cnt < zone_list.Count; cnt++)
                {
                    _Zone z = zone_list[cnt];
                    CCMD_Res sos = z.isCritical ? _critRes : _non_critRes;
                    double x1 = z.Start;
                    double x2 = z.End;
                    if (sos.bending_pass)
                    {
                        for (int i = 0; i < sos.bar_list.Count; i++)
                        {
                            double diam_ = sos.bar_list[i].diameter;
                            double y_ = sos.bar_list[i].y;
                            double z_ = sos.bar_list[i].z;
                            double xpos_ = x1;
                            double additional_pos_ = x2;
                            // Each bar is a 10-sided cylinder as long as its zone. The rotations
                            // are applied in this order (a 90-degree base turn, then the column's
                            // tilt and plan angle). The move then puts the bar at its section
                            // coordinates (y, z), with its start at the zone start along the third
                            // axis.
                            Mesh res_ = new Mesh(_steel_Col);
                            res_.MakeCylinder(diam_ / 2.0, Math.Abs(xpos_ - additional_pos_), 10);
                            res_.RotateY(90);
                            // save as there are some inconsistencies wtih Eyeshot
                            res_.RotateY(-angleXY);
                            res_.RotateZ(angleZ);
                            res_.Move(y_, z_, xpos_);
                            bl_.Entities.Add(res_);
                        }
                        //......................stirrups...................
                        if (sos.shear_pass && sos.has_stirrups)
                        {
                            // The stirrup spacing from the chosen result set serves both placement
                            // rules below.
                            double position_ = sos.stirrups_dist;
                            if (z.isCritical)
                            {
                                // Critical zones place stirrups from the zone start in steps of
                                // the spacing while the position stays <= End. Example: zone [0,
                                // 0.5] with spacing 0.1 gives references at 0, 0.1, ..., 0.5
                                // (rounding may drop the last one). Each reference is recorded
                                // with its translation so the replay branch can rebuild it.
                                for (double xpos_ = x1; xpos_ <= x2; xpos_ += position_)
                                {
                                    tr.Reset();
                                    tr.Translate(0, 0, xpos_);
                                    BlockReference re_ = new BlockReference(tr, block_stirrup_name_crit);
                                    m_Area.Entities.Add(re_);
                                    _data.re_list.Add(re_);
                                    _data.trans_hash.Add(re_,
                                        new Vector(0, 0, xpos_));
                                }
                            }
                            else
                            {
                                // Non-critical zones centre their stirrups. The count is the
                                // rounded len/spacing plus one, reduced by one if that many gaps
                                // overrun the zone, and the leftover is split equally at both
                                // ends. Example: len 2.0, spacing 0.3: 6.67 rounds to 7, so the
                                // count is 8; 7 × 0.3 = 2.1 > 2.0, so the count drops to 7; the
                                // leftover gives (2.0 - 1.8) / 2 = 0.1, placing stirrups at
                                // Start+0.1 ... Start+1.9.
                                double len_ = z.End - z.Start;
                                int num_of_stirrups = Convert.ToInt32(len_ / position_) + 1;
                                if ((num_of_stirrups - 1) * position_ > len_) num_of_stirrups--;
                                double left_pos_ = (len_ -
                                (num_of_stirrups - 1) * position_) / 2.0;
                                double xpos_ = z.Start + left_pos_;
                                for (int i = 1; i <= num_of_stirrups; i++)
                                {
                                    tr.Reset();
                                    tr.Translate(0, 0, xpos_);
                                    BlockReference re_ = new BlockReference(tr, block_stirrup_name_ncrit);
                                    m_Area.Entities.Add(re_);
                                    _data.re_list.Add(re_);
                                    _data.trans_hash.Add(re_,
                                        new Vector(0, 0, xpos_));
                                    xpos_ += position_;
                                }
                            }
                        }
                    }
                }

                // adding regions
                for (int i = 0; i < col_.SectionRegions.NumberOfChildren; i++)
                {
                    // Concrete regions of the column section are extruded by SectionRegion1 and
                    // turned -90 degrees about Y here, so they lie along the same axis as the
                    // bars. A null result (section not a concrete beam section type) is skipped.
                    Entity res_ = SectionRegion1(col_.SectionRegions[i] as SectionRegion);
                    if (res_ != null)
                    {
                        res_.RotateY(-90);
                        bl_.Entities.Add(res_);
                    }
                }
                //-----------Create BlockRefer and add them to drawArea
                Transformation tr_ = new Transformation();
                // The column block is referenced once at the identity transform and made
                // non-selectable. Its zero translation is stored too, so the replay loop can treat
                // every reference alike. UpdateCO then receives the whole record, so the next
                // visit replays instead of rebuilding.
                tr_.Reset();
                BlockReference bl_re_ = new BlockReference(tr_, col_.Name);
                bl_re_.Selectable = false;
                m_Area.Blocks.Add(bl_);
                m_Area.Entities.Add(bl_re_);
                _data.b_list.Add(bl_);
                _data.re_list.Add(bl_re_);
                _data.trans_hash.Add(bl_re_,
                    new Vector(0, 0, 0));
                //--------------------
                element.UpdateCO(som, _data, this);
            }
            else
            {
                // Replay deep-copies each stored block into the area and recreates each stored
                // reference by block name, using only its recorded translation. The column path
                // stores no rotations or id entries.
                _data = (som as __Draw_Data);
                //-----------------
                foreach (Block bl_ in _data.b_list)
                {
                    m_Area.Blocks.Add(BlockCopy(bl_));
                }
                foreach (BlockReference bl_re_ in _data.re_list)
                {
                    Transformation tr_ = null;
                    tr_ = new Transformation();
                    Vector pos = (_data.trans_hash[bl_re_] as Vector);
                    tr_.Translate(pos.X, pos.Y, pos.Z);
                    BlockReference re_ = new BlockReference(tr_, bl_re_.BlockName);
                    m_Area.Entities.Add(re_);
                }
            }
        }
        #endregion
        /// <summary>
        /// Zone object for CC
        /// </summary>
        class _Zone
        {
            /// <summary>
            /// Start and End are positions along the column measured from its start (0..Length).
            /// isCritical selects which result set draws the zone.
            /// </summary>
            public double Start;
            public double End;
            public bool isCritical;
        }
        /// <summary>
        /// Adds a black, 18.25-point, centred title label. The label is created with empty text at
        /// the origin and then given its anchor point and text.
        /// </summary>
        private void AddLabel(string text, double x, double y, double z)
        {
            ContentAlignment _align = (ContentAlignment.MiddleCenter);
            MVP_Ogl.TitleLabel title_ = new MVP_Ogl.TitleLabel(
                  0,
                  0,
                  0,
                  "",
                  new System.Drawing.Font("Tahoma", 18.25f),
                  System.Drawing.Color.Black, _align);
            title_.AnchorPoint = new Point3D(
                    x,
                    y,
                    z);
            title_.Text = text;
            m_Area.Labels.Add(title_);
        }
        #endregion
        //**************************************************
        #region "SW"
        private void ModelMax(ref double dx, ref double dy)
        {
            // Both outputs are zeroed first, so they hold 0 if the area leaves them unset.
            dx = 0.0; dy = 0.0;
            m_Area.GetModelBounds(ref dx, ref dy);
        }
        /// <summary>
        /// Deep copy: each stirrup is rebuilt field by field, so later in-place edits of the source
        /// objects do not reach the copies, and the out list is replaced by a new list. The strip
        /// Draw uses these copies to undo its coordinate edits. A null in_list makes the foreach
        /// throw.
        /// </summary>
        private void _copy_list(List<SFMD_Stirrup> in_list, ref List<SFMD_Stirrup> out_list)
        {
            out_list = new List<SFMD_Stirrup>();
            foreach (SFMD_Stirrup item in in_list)
            {
                SFMD_Stirrup _new = new SFMD_Stirrup();
                _new.diam = item.diam;
                _new.y1 = item.y1;
                _new.y2 = item.y2;
                _new.y3 = item.y3;
                _new.y4 = item.y4;
                _new.z1 = item.z1;
                _new.z2 = item.z2;
                _new.z3 = item.z3;
                _new.z4 = item.z4;
                out_list.Add(_new);
            }
        }
        /// <summary>
        /// The same field-by-field copy for longitudinal bars (diam, y, z).
        /// </summary>
        private void _copy_list(List<SFMD_BendingBarLong> in_list, ref List<SFMD_BendingBarLong> out_list)
        {
            out_list = new List<SFMD_BendingBarLong>();
            foreach (SFMD_BendingBarLong item in in_list)
            {
                SFMD_BendingBarLong _new = new SFMD_BendingBarLong();
                _new.diam = item.diam;
                _new.y = item.y;
                _new.z = item.z;
                out_list.Add(_new);
            }
        }
        /// <summary>
        /// The same field-by-field copy for transverse bars (diam, x, z).
        /// </summary>
        private void _copy_list(List<SFMD_BendingBarTrans> in_list, ref List<SFMD_BendingBarTrans> out_list)
        {
            out_list = new List<SFMD_BendingBarTrans>();
            foreach (SFMD_BendingBarTrans item in in_list)
            {
                SFMD_BendingBarTrans _new = new SFMD_BendingBarTrans();
                _new.diam = item.diam;
                _new.x = item.x;
                _new.z = item.z;
                out_list.Add(_new);
            }
        }
        #region "Draw (SF)"
        /// <summary>
        /// Draws a strip foundation: longitudinal bars as separate blocks, one transverse-bar block
        /// repeated along the length, one merged stirrup block repeated along the length, and the
        /// concrete regions. Before drawing, the element's own bar and stirrup coordinates are
        /// shifted into the section's frame (and rearranged in CONCOM mode). Snapshots taken first
        /// are written back in finally, so the verification results regain their original values
        /// whether the build succeeds or throws.
        /// </summary>
        private void Draw(SF_Design_Object element)
        {
            __Draw_Data _data;
            object som = element.VisitorContextObjects[GetType()];
            _data = new __Draw_Data();
            //------------------------------
            if (som == null)
            {
                // CONCOM display selects the concom stirrup list and flags for this whole pass,
                // and enables the bar rearrangement inside _transform_strip_bar_coordinates.
                optimum = (element.Display == SFMD_WebShearDisplay.CONCOM);
                List<SFMD_BendingBarLong> cc_barLongList = new List<SFMD_BendingBarLong>();
                List<SFMD_BendingBarTrans> cc_barTransList = new List<SFMD_BendingBarTrans>();
                List<SFMD_Stirrup> cc_stirrList = new List<SFMD_Stirrup>();
                //.........................init stirrups list.....
                if (optimum)
                {
                    // The snapshots must be taken before _transform_strip_bar_coordinates and the
                    // stirrup offsets below, because both modify the objects inside the
                    // verification lists.
                    _copy_list(element.VerificationResults.stirrup_list_concom,
                         ref cc_stirrList);
                }
                else // normal
                {
                    _copy_list(element.VerificationResults.stirrup_list,
                         ref cc_stirrList);
                }
                _copy_list(element.VerificationResults.bar_list_long,
                    ref cc_barLongList);
                _copy_list(element.VerificationResults.bar_list_trans,
                    ref cc_barTransList);
                //.....................................................
                try
                {
                    StripFoundation strip_ = element.Strip;
                    Color _concrete_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcRes;
                    Color _steel_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorReinf;
                    Block bl_ = new Block(strip_.Name);
                    double strip_length_ = strip_.Length();
                    // Moves bars and stirrups, in place, into the strip's section frame. Every
                    // coordinate read after this line is a transformed value.
                    _transform_strip_bar_coordinates(element);
                    //...............................
                    double add_y = 0.5;
                    //---------------------------------------------------
                    if (element.VerificationResults.bending_web_pass)
                    {
                        // add_y extends bars past each end of the strip (or past each flange edge
                        // for transverse bars). Example: strip length 6.0 gives longitudinal bars
                        // from -0.5 to 6.5, 7.0 long.
                        double x_1 = -add_y;
                        double x_2 = strip_length_ + add_y;
                        int _cnt_SW = 0;
                        // Each longitudinal bar gets its own block and reference named "bending
                        // bar N" (N counting from 1). Its diameter text goes into both
                        // condition_hash and the area's MVP_IdTable, so the bar can be identified
                        // by diameter; replay restores the id entries from condition_hash.
                        foreach (SFMD_BendingBarLong barrr_ in element.VerificationResults.bar_list_long)
                        {
                            Mesh res_ = new Mesh(_steel_Col);
                            double z_ = barrr_.z;
                            // y is negated when placing the bar. _get_stirrup(SFMD_Stirrup,
                            // double) negates stirrup y the same way, which keeps bars and
                            // stirrups on the same side.
                            double y_ = -barrr_.y;
                            double _diam_ = barrr_.diam;
                            res_.MakeCylinder(_diam_ / 2, Math.Abs(x_1 - x_2), 10);
                            res_.RotateY(90);
                            res_.Move(0, y_, z_);
                            Block bl_inner_ = new Block("bending bar " + (++_cnt_SW).ToString());
                            bl_inner_.Entities.Add(res_);
                            Transformation tr_inner_ = new Transformation();
                            tr_inner_.Reset();
                            BlockReference re_inner_ = new BlockReference(tr_inner_, "bending bar " + _cnt_SW.ToString());
                            re_inner_.Selectable = false;
                            m_Area.Blocks.Add(bl_inner_);
                            m_Area.Entities.Add(re_inner_);
                            _data.b_list.Add(bl_inner_);
                            _data.re_list.Add(re_inner_);
                            _data.trans_hash.Add(re_inner_,
                                new Vector(0, 0, 0));
                            _data.condition_hash.Add(re_inner_,
                                _diam_.ToString());
                            m_Area.MVP_IdTable.Add(re_inner_,
                                _diam_.ToString());
                        }
                    }
                    //------------------------ Trans -------------
                    if (element.VerificationResults.bending_flange_pass &&
                        element.VerificationResults.bending_flange_needed)
                    {
                        // Transverse bars are drawn only when flange bending both passed and is
                        // needed. Their y span is widened by add_y on both sides.
                        double _y_1 = 0, _y_2 = 0;
                        // Gives the width the transverse bar spans: the full width for ORTH
                        // profiles, the flange width for TAU. For other section types the outputs
                        // stay 0, and the bar spans only the two add_y overhangs.
                        _get_y_positions_trans_bars(element.Strip, ref _y_1, ref _y_2);
                        _y_1 -= add_y;
                        _y_2 += add_y;
                        //..............
                        double _step = 0;
                        // The step is taken from the x distance between the first two transverse
                        // bars, so at least two are needed. All bars use the first bar's z and
                        // diameter, and a zero step draws none.
                        if (element.VerificationResults.bar_list_trans != null &&
                            element.VerificationResults.bar_list_trans.Count > 1)
                        {
                            _step = Math.Abs(element.VerificationResults.bar_list_trans[0].x -
                               element.VerificationResults.bar_list_trans[1].x);
                            if (_step > 0)
                            {
                                double zpos_ = element.VerificationResults.bar_list_trans[0].z;
                                double diam_ = element.VerificationResults.bar_list_trans[0].diam;
                                // Bars are centred along the strip: the count is the rounded
                                // length/step plus one, and the first position is (length -
                                // (count-1) × step) / 2. If rounding up makes that start negative,
                                // it moves one step inward and two bars are dropped. Example:
                                // length 5.15, step 0.2: 25.75 rounds to 26, so the count is 27
                                // and the start is (5.15 - 5.2) / 2 = -0.025. It then becomes
                                // 0.175, with 25 bars ending at 4.975.
                                int _num_ = Convert.ToInt32(strip_length_ / _step) + 1;
                                Mesh trans_bar_mesh_ = new Mesh(_steel_Col);
                                trans_bar_mesh_.MakeCylinder(diam_ / 2, Math.Abs(_y_1 - _y_2), 10);
                                trans_bar_mesh_.RotateY(90);
                                trans_bar_mesh_.RotateZ(90);
                                trans_bar_mesh_.Move(0, _y_1, zpos_);
                                //----------------
                                Block tr_bar_bl = new Block("trans_bar");
                                // A single "trans_bar" block serves every transverse-bar
                                // reference. Only the X translation differs between references,
                                // and it is recorded for replay.
                                tr_bar_bl.Entities.Add(trans_bar_mesh_);
                                m_Area.Blocks.Add(tr_bar_bl);
                                _data.b_list.Add(tr_bar_bl);
                                //-----------------
                                Transformation tr_ = new Transformation();
                                double _xpos = (strip_length_ - (_num_ - 1) * _step) / 2.0;
                                if (_xpos < 0)
                                {
                                    _xpos += _step;
                                    _num_ -= 2;
                                }
                                for (int cnt = 0; cnt < _num_; cnt++)
                                {
                                    tr_.Reset();
                                    tr_.TranslateX(_xpos);
                                    BlockReference re_ = new BlockReference(tr_, "trans_bar");
                                    m_Area.Entities.Add(re_);
                                    _data.re_list.Add(re_);
                                    _data.trans_hash.Add(re_,
                                        new Vector(_xpos,
                                        0,
                                        0)
                                        );
                                    _xpos += _step;
                                }
                            }
                        }
                    }
                    //...............Normal stirrups ?........................
                    bool has_norm_stirrups = false;
                    // Stirrups are drawn only when shear passed with stirrups and the chosen list
                    // is non-empty. The list chosen here is the element's own list, so the corner
                    // offsets below edit the verification data, which finally restores.
                    List<SFMD_Stirrup> _list_of_stirrups = new List<SFMD_Stirrup>();
                    if (optimum)
                    {
                        has_norm_stirrups = (element.VerificationResults.shearing_web_pass_concom &&
                            element.VerificationResults.shearing_web_has_stirrups_concom) &&
                            (element.VerificationResults.stirrup_list_concom != null &&
                            element.VerificationResults.stirrup_list_concom.Count >= 1);
                        _list_of_stirrups = element.VerificationResults.stirrup_list_concom;
                    }
                    else
                    {
                        has_norm_stirrups = (element.VerificationResults.shearing_web_pass &&
                            element.VerificationResults.shearing_web_has_stirrups) &&
                            (element.VerificationResults.stirrup_list != null &&
                            element.VerificationResults.stirrup_list.Count >= 1);
                        _list_of_stirrups = element.VerificationResults.stirrup_list;
                    }
                    //.........................................
                    if (has_norm_stirrups)
                    {
                        Mesh _all_stirrups_mesh = new Mesh(_steel_Col);
                        double _additional_x_pos = 0;
                        // Outlines of the stirrups already handled, indexed like the stirrup list.
                        // They are used to stagger overlapping stirrups along the strip.
                        List<Area> _areas_done = new List<Area>();
                        for (int j = 0; j < _list_of_stirrups.Count; j++)
                        {
                            SFMD_Stirrup _stirrup = _list_of_stirrups[j];
                            double diam_sneeded = _stirrup.diam;
                            //########################################
                            ArrayList _points = new ArrayList();
                            _points.Add(new Vector(_stirrup.y1, _stirrup.z1, 0));
                            _points.Add(new Vector(_stirrup.y2, _stirrup.z2, 0));
                            _points.Add(new Vector(_stirrup.y3, _stirrup.z3, 0));
                            _points.Add(new Vector(_stirrup.y4, _stirrup.z4, 0));
                            Area _area = Area.MakeArea(_points);
                            //..........................................
                            _additional_x_pos = 0;
                            // Staggering along x works as follows. The first earlier stirrup whose
                            // outline overlaps adds half its diameter, each further overlapping
                            // one adds its full diameter, and the current stirrup then adds half
                            // its own. Example: overlaps with two earlier stirrups of 0.010 and an
                            // own diameter of 0.008 give 0.005 + 0.010 + 0.004 = 0.019.
                            bool _found = false;
                            for (int i = 0; i <= j - 1; i++)
                            {
                                Area _PrevArea = _areas_done[i];
                                if (_PrevArea.Overlaps(_area))
                                {
                                    if (!_found)
                                    {
                                        _additional_x_pos += _list_of_stirrups[i].diam / 2.0;
                                        _found = true;
                                    }
                                    else
                                    {
                                        _additional_x_pos += _list_of_stirrups[i].diam;
                                    }
                                }
                            }
                            if (_found) _additional_x_pos += diam_sneeded / 2.0;
                            //........................................
                            double d1 = _locate_bar_diameter(element.VerificationResults.bar_list_long,
                                _stirrup.y1, _stirrup.z1);
                            // Finds the diameter of the longitudinal bar at each corner, or 0 when
                            // no bar lies within 0.001 of that corner.
                            double d2 = _locate_bar_diameter(element.VerificationResults.bar_list_long,
                                _stirrup.y2, _stirrup.z2);
                            double d3 = _locate_bar_diameter(element.VerificationResults.bar_list_long,
                                _stirrup.y3, _stirrup.z3);
                            double d4 = _locate_bar_diameter(element.VerificationResults.bar_list_long,
                                _stirrup.y4, _stirrup.z4);
                            //.......................
                            double _d1 = d1;
                            double _d2 = d2;
                            double _d3 = d3;
                            double _d4 = d4;
                            // For the z offsets, a missing corner bar counts as the largest corner
                            // bar. The y offsets keep the raw value, so a corner without a bar
                            // moves sideways only by the stirrup radius.
                            double _max_needed_diam = Math.Max(Math.Max(d1, d2), Math.Max(d3, d4));
                            if (_d1 == 0) _d1 = _max_needed_diam;
                            if (_d2 == 0) _d2 = _max_needed_diam;
                            if (_d3 == 0) _d3 = _max_needed_diam;
                            if (_d4 == 0) _d4 = _max_needed_diam;
                            //............................
                            _stirrup.y1 -= (d1 / 2.0 + diam_sneeded / 2.0);
                            // Each corner moves outward by bar radius plus stirrup radius. Corner
                            // 1 moves toward -y/-z, 2 toward +y/-z, 3 toward +y/+z and 4 toward
                            // -y/+z, so corners are expected in that order around the section.
                            // Example: a 0.016 bar and a 0.008 stirrup move corner 1 by 0.012 in
                            // both y and z.
                            _stirrup.z1 -= (_d1 / 2.0 + diam_sneeded / 2.0);
                            _stirrup.y2 += (d2 / 2.0 + diam_sneeded / 2.0);
                            _stirrup.z2 -= (_d2 / 2.0 + diam_sneeded / 2.0);
                            _stirrup.y3 += (d3 / 2.0 + diam_sneeded / 2.0);
                            _stirrup.z3 += (_d3 / 2.0 + diam_sneeded / 2.0);
                            _stirrup.y4 -= (d4 / 2.0 + diam_sneeded / 2.0);
                            _stirrup.z4 += (_d4 / 2.0 + diam_sneeded / 2.0);
                            //#########################################
                            if (j == 0)
                            {
                                // The first stirrup's mesh replaces the empty placeholder, and
                                // later ones are merged into it, so one mesh holds every stirrup
                                // of the section.
                                _all_stirrups_mesh = _get_stirrup(_stirrup, _additional_x_pos);
                            }
                            else
                            {
                                Mesh _other_for_merge = _get_stirrup(_stirrup, _additional_x_pos);
                                _all_stirrups_mesh.MergeWith(_other_for_merge);
                            }
                            _areas_done.Add(_area);
                        }
                        //-------------------
                        double position_ = element.VerificationResults.shearing_web_stirrups_dist;
                        // This fixed block name is shared by all stirrup references, which differ
                        // only in X.
                        Block _block = new Block("stirrup_soleo");
                        _block.Entities.Add(_all_stirrups_mesh);
                        m_Area.Blocks.Add(_block);
                        _data.b_list.Add(_block);
                        // Stirrups are centred like the transverse bars, but a negative start
                        // drops only one stirrup and recomputes the start. Example: length 3.04,
                        // spacing 0.4: 7.6 rounds to 8, so the count is 9 and the start is -0.08.
                        // The count then drops to 8 and the start becomes (3.04 - 2.8) / 2 = 0.12.
                        int num_of_stirrups = Convert.ToInt32(strip_length_ / position_) + 1;
                        double left_pos_ = (strip_length_ -
                        (num_of_stirrups - 1) * position_) / 2.0;
                        Transformation tr_ = new Transformation();
                        if (left_pos_ < 0)
                        {
                        	--num_of_stirrups;
                        	left_pos_ = (strip_length_ -
                        	(num_of_stirrups - 1) * position_) / 2.0;
                        }
                        for (int i = 0; i < num_of_stirrups; i++)
                        {
                            tr_.Reset();
                            tr_.TranslateX(left_pos_);
                            BlockReference re_ = new BlockReference(tr_, "stirrup_soleo");
                            m_Area.Entities.Add(re_);
                            _data.re_list.Add(re_);
                            _data.trans_hash.Add(re_,
                                new Vector(left_pos_,
                                0,
                                0)
                                );
                            left_pos_ += position_;
                        }
                    }
                    //-------------------- regions ----------------------
                    for (int i = 0; i < strip_.SectionRegions.NumberOfChildren; i++)
                    {
                        // Concrete regions go into the strip's own block and, unlike the column
                        // path, are not rotated here.
                        Entity res_ = SectionRegion1(strip_.SectionRegions[i] as SectionRegion);
                        if (res_ != null)
                        {
                            bl_.Entities.Add(res_);
                        }
                    }
                    //-----------Create BlockRefer and add them to drawArea
                    Transformation tr_1 = new Transformation();
                    tr_1.Reset();
                    BlockReference bl_re_ = new BlockReference(tr_1, strip_.Name);
                    bl_re_.Selectable = false;
                    m_Area.Blocks.Add(bl_);
                    m_Area.Entities.Add(bl_re_);
                    _data.b_list.Add(bl_);
                    _data.re_list.Add(bl_re_);
                    // The strip block's reference is recorded last. The UpdateCO call after it
                    // runs only when nothing above threw; otherwise no cache is stored and the
                    // next visit rebuilds from scratch.
                    _data.trans_hash.Add(bl_re_,
                        new Vector(0, 0, 0));
                    //--------------------
                    element.UpdateCO(som, _data, this);
                    //..................
                }
                catch (Exception)
                {
                }
                //..........................................
                finally
                {
                    // Any exception from the build is caught without rethrowing, and anything
                    // already added to m_Area stays there. This finally block then runs either way
                    // and copies the snapshots back, as fresh objects, into the lists that the
                    // transformation and offsets changed.
                    if (optimum)
                    {
                        _copy_list(cc_stirrList,
                             ref element.VerificationResults.stirrup_list_concom);
                    }
                    else // normal
                    {
                        _copy_list(cc_stirrList,
                             ref element.VerificationResults.stirrup_list);
                    }
                    _copy_list(cc_barLongList,
                        ref element.VerificationResults.bar_list_long);
                    _copy_list(cc_barTransList,
                        ref element.VerificationResults.bar_list_trans);
                }
            }
            else
            {
                // Replay works as in the other paths, plus the diameter id entries. The Hashtable
                // indexer returns null for references that never had an entry, and those are
                // skipped.
                _data = (som as __Draw_Data);
                //-----------------
                foreach (Block bl_ in _data.b_list)
                {
                    m_Area.Blocks.Add(BlockCopy(bl_));
                }
                foreach (BlockReference bl_re_ in _data.re_list)
                {
                    Transformation tr_ = null;
                    tr_ = new Transformation();
                    Vector pos = (_data.trans_hash[bl_re_] as Vector);
                    tr_.Translate(pos.X, pos.Y, pos.Z);
                    BlockReference re_ = new BlockReference(tr_, bl_re_.BlockName);
                    m_Area.Entities.Add(re_);
                    object o = _data.condition_hash[bl_re_];
                    if (o != null)
                    {
                        m_Area.MVP_IdTable.Add(re_,
                            (o as string));
                    }
                }
            }
        }
        #region "_get_stirrup"
        /// <summary>
        /// Builds one stirrup outline at position x_pos along the strip from four 20-sided edge
        /// cylinders merged into one mesh, with y negated to match the bars. For corners where y1
        /// &lt; y2 and y4 &lt; y3 before negation, edges 1-2 and 3-4 are lengthened by half the
        /// stirrup diameter at each end, covering the joints with the other two edges.
        /// </summary>
        private Mesh _get_stirrup(SFMD_Stirrup _stirrup, double x_pos)
        {
            Color _steel_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorReinf;
            SFMD_Stirrup s_ = new SFMD_Stirrup();
            s_.diam = _stirrup.diam;
            s_.y1 = -_stirrup.y1;
            s_.y2 = -_stirrup.y2;
            s_.y3 = -_stirrup.y3;
            s_.y4 = -_stirrup.y4;
            s_.z1 = _stirrup.z1;
            s_.z2 = _stirrup.z2;
            s_.z3 = _stirrup.z3;
            s_.z4 = _stirrup.z4;
            //.......................
            double diam = s_.diam;
            Mesh whole = new Mesh(_steel_Col);
            for (int i = 1; i <= 4; i++)
            {
                BuildingGeometry.Line line_ = null;
                if (i == 1)
                {
                    line_ = new BuildingGeometry.Line(
                        new BuildingBasicStructuralElements.Node(x_pos, s_.y1 + diam / 2.0, s_.z1),
                        new BuildingBasicStructuralElements.Node(x_pos, s_.y2 - diam / 2.0, s_.z2));
                }
                else if (i == 2)
                {
                    line_ = new BuildingGeometry.Line(
                        new BuildingBasicStructuralElements.Node(x_pos, s_.y2, s_.z2),
                        new BuildingBasicStructuralElements.Node(x_pos, s_.y3, s_.z3));
                }
                else if (i == 3)
                {
                    line_ = new BuildingGeometry.Line(
                        new BuildingBasicStructuralElements.Node(x_pos, s_.y3 - diam / 2.0, s_.z3),
                        new BuildingBasicStructuralElements.Node(x_pos, s_.y4 + diam / 2.0, s_.z4));
                }
                else
                {
                    line_ = new BuildingGeometry.Line(
                        new BuildingBasicStructuralElements.Node(x_pos, s_.y4, s_.z4),
                        new BuildingBasicStructuralElements.Node(x_pos, s_.y1, s_.z1));
                }
                Mesh strip_ver_ = new Mesh(_steel_Col);
                strip_ver_.MakeCylinder(diam / 2, line_.Length(), 20);
                strip_ver_.RotateY(90.0);
                // Each cylinder is laid along an axis by the 90-degree Y turn, tilted and turned
                // by the edge direction's two angles, and then moved to the edge's start node.
                devDept.Eyeshot.Geometry.Vector3D vec_cylinder_____ = MVP_Ogl.MVP_Transformer.Vector3D_2_MVPVector3D(line_.Direction);
                double ysga_zenith____ = vec_cylinder_____.AngleFromXY();
                double ysga_azimuth___ = vec_cylinder_____.AngleInXY();
                strip_ver_.RotateY(-ysga_zenith____);
                strip_ver_.RotateZ(ysga_azimuth___);
                strip_ver_.Move(line_.SNode.X, line_.SNode.Y, line_.SNode.Z);
                if (i == 1)
                {
                    whole = strip_ver_;
                }
                else
                {
                    whole.MergeWith(strip_ver_);
                }
            }
            return whole;
        }
        #endregion
        /// <summary>
        /// Returns the diameter of the first bar within 0.001 of (y, z) in both coordinates, or 0
        /// if there is none. Callers treat 0 as "no bar at that corner".
        /// </summary>
        private double _locate_bar_diameter(List<SFMD_BendingBarLong> list, double y, double z)
        {
            double _comparison_Tolerance = 0.001;
            foreach (SFMD_BendingBarLong item in list)
            {
                if (Math.Abs(item.y - y) < _comparison_Tolerance && Math.Abs(item.z - z) < _comparison_Tolerance)
                {
                    return item.diam;
                }
            }
            return 0.0;
        }
        /// <summary>
        /// get top y1 and y2 positions of trans bars
        /// </summary>
        private void _get_y_positions_trans_bars(StripFoundation stripFoundation, ref double y_pos_1, ref double y_pos_2)
        {
            // The outputs are left untouched for non-concrete-beam sections and for profiles other
            // than ORTH and TAU. ORTH gives -Width/2 to +Width/2; TAU gives -(B2 + Bw/2) to that
            // value plus Bf. Example: ORTH width 0.8 gives -0.4 and 0.4.
            string section_id_ = stripFoundation.Section_ID;
            BuildingKernel.SectionTypeBase tempSectionType = m_informer.GetSection(section_id_);
            if (!(tempSectionType is BuildingStruct.Section.ConcreteBeamSectionTypeBase))
            {
                return;
            }
            var sectionType_ = (tempSectionType
                as BuildingStruct.Section.ConcreteBeamSectionTypeBase);
            BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile cpf_ = sectionType_.Profile;
            if (cpf_ is
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH)
            {
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH prfile_ =
                    (
                    cpf_ as
                    BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH
                    );
                y_pos_1 = -(prfile_.Width / 2.0);
                y_pos_2 = y_pos_1 + (prfile_.Width);
            }
            else if (cpf_ is
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU)
            {
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU prfile_ =
                    (
                    cpf_ as
                    BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU
                    );
                y_pos_1 = -(prfile_.B2 + prfile_.Bw / 2.0);
                y_pos_2 = y_pos_1 + (prfile_.Bf);
            }
        }
        /// <summary>
        /// transforms strips bars coordinates to match strip material local axis
        /// </summary>
        /// <param name="element"></param>
        private void _transform_strip_bar_coordinates(SF_Design_Object element)
        {
            // Shifts the strip's bars and stirrups, in place, from result coordinates into the
            // drawing frame. y and z get the profile centroid plus a profile-dependent offset;
            // transverse bars get half the strip length added to x and a z shift. In CONCOM mode
            // it then moves web bars sideways to the lowest web bar's outer line, puts bars
            // outside the web on one bottom level, and puts transverse bars just below that level.
            // It returns without change for non-concrete-beam sections.
            StripFoundation stripFoundation = element.Strip;
            BuildingKernel.SectionTypeBase tempSectionType = m_informer.GetSection(stripFoundation.Section_ID);
            double b_w = 0;
            if (!(tempSectionType is BuildingStruct.Section.ConcreteBeamSectionTypeBase))
            {
                return;
            }
            var sectionType_ = (tempSectionType
                as BuildingStruct.Section.ConcreteBeamSectionTypeBase);
            BuildingApp.BuildingStruct.
                Section.ConcreteBeams.
                ConcreteProfiles.ConcreteProfile cpf_ =
                sectionType_.Profile;
            BuildingApp.BuildingStruct.Section.
                ConcreteBeams.ConcreteProfiles.
                CPAdapter.ConcreteProfileAdapter cpf_adptr_ =
                new BuildingApp.BuildingStruct.
                Section.ConcreteBeams.ConcreteProfiles.
                CPAdapter.ConcreteProfileAdapter(cpf_);
            double yg_ = 0, zg_ = 0;
            // The centroid comes from the profile adapter. It is added to every bar and stirrup
            // coordinate together with _dy_ and _dz_.
            cpf_adptr_.GetProfileCOG(ref yg_, ref zg_);
            //...........
            double _dy_ = 0, _dz_ = 0;
            double _comp_pos_x = (element.Strip.Length() / 2.0);
            double pos_of_bounding_rect_axis = 0;
            if (cpf_ is
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH)
            {
                // ORTH uses offset (-Width/2, -Height), measures transverse-bar z from -Height,
                // and takes web width = Width. TAU uses (-(B1 + Bw/2), -H), measures from
                // mid-flange (-H + Hf/2), and takes web width = Bw. Example: ORTH 0.6 by 0.5 maps
                // a bar at (0.05, 0.05) to (yg - 0.25, zg - 0.45). Other profiles keep the offsets
                // and b_w at 0.
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH prfile_ =
                    (
                    cpf_ as
                    BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH
                    );
                _dy_ = -(prfile_.Width / 2.0);
                _dz_ = -prfile_.Height;
                pos_of_bounding_rect_axis = -prfile_.Height;
                b_w = prfile_.Width;
            }
            else if (cpf_ is
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU)
            {
                BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU prfile_ =
                    (
                    cpf_ as
                    BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileTAU
                    );
                _dy_ = -(prfile_.B1 + prfile_.Bw / 2.0);
                _dz_ = -prfile_.H;
                pos_of_bounding_rect_axis = -prfile_.H + prfile_.Hf / 2.0;
                b_w = prfile_.Bw;
            }
            foreach (SFMD_BendingBarLong barrr_ in element.VerificationResults.bar_list_long)
            {
                barrr_.y = yg_ + _dy_ + barrr_.y;
                barrr_.z = zg_ + _dz_ + barrr_.z;
            }
            // Only the stirrup list matching the display mode is shifted; the other list keeps its
            // result coordinates.
            if (element.Display == SFMD_WebShearDisplay.Normal)
            {
                foreach (SFMD_Stirrup stirrup_ in element.VerificationResults.stirrup_list)
                {
                    stirrup_.y1 = yg_ + _dy_ + stirrup_.y1;
                    stirrup_.z1 = zg_ + _dz_ + stirrup_.z1;
                    stirrup_.y2 = yg_ + _dy_ + stirrup_.y2;
                    stirrup_.z2 = zg_ + _dz_ + stirrup_.z2;
                    stirrup_.y3 = yg_ + _dy_ + stirrup_.y3;
                    stirrup_.z3 = zg_ + _dz_ + stirrup_.z3;
                    stirrup_.y4 = yg_ + _dy_ + stirrup_.y4;
                    stirrup_.z4 = zg_ + _dz_ + stirrup_.z4;
                }
            }
            else
            {
                foreach (SFMD_Stirrup stirrup_ in element.VerificationResults.stirrup_list_concom)
                {
                    stirrup_.y1 = yg_ + _dy_ + stirrup_.y1;
                    stirrup_.z1 = zg_ + _dz_ + stirrup_.z1;
                    stirrup_.y2 = yg_ + _dy_ + stirrup_.y2;
                    stirrup_.z2 = zg_ + _dz_ + stirrup_.z2;
                    stirrup_.y3 = yg_ + _dy_ + stirrup_.y3;
                    stirrup_.z3 = zg_ + _dz_ + stirrup_.z3;
                    stirrup_.y4 = yg_ + _dy_ + stirrup_.y4;
                    stirrup_.z4 = zg_ + _dz_ + stirrup_.z4;
                }
            }
            foreach (SFMD_BendingBarTrans cc_barTrans in element.VerificationResults.bar_list_trans)
            {
                // Transverse-bar x gets half the strip length added. Example: x = -1.0 on a 6.0
                // strip becomes 2.0.
                cc_barTrans.x = _comp_pos_x + cc_barTrans.x;
                cc_barTrans.z = pos_of_bounding_rect_axis + cc_barTrans.z;
            }
            //.....................................
            if (!optimum)
            {
                // Outside CONCOM mode the transformation ends here.
                return;
            }
            //.....................................
            bool b_found = false; double add = 0.01;
            //--locate leftmost top row
            double _y1_ = -(b_w / 2.0) + add;
            // The web band is the web width less 0.01 on each side, so b_w 0.4 gives y from -0.19
            // to 0.19. Bars inside the band count as web bars.
            double _y2_ = -_y1_;
            double _minz = 0, _maxz = 0;
            // Among web bars, _minz tracks the lowest bottom edge (z minus radius), and _maxz
            // holds that bar's outer lateral edge (|y| plus radius). On ties, the first bar found
            // is kept.
            foreach (SFMD_BendingBarLong barrr_ in element.VerificationResults.bar_list_long)
            {
                if (barrr_.y >= _y1_ && barrr_.y <= _y2_)
                {
                    if (!b_found)
                    {
                        b_found = true;
                        _minz = barrr_.z - barrr_.diam / 2.0;
                        _maxz = Math.Abs(barrr_.y) + (barrr_.diam / 2.0);
                    }
                    else
                    {
                        double _zz_ = barrr_.z - barrr_.diam / 2.0;
                        if (_zz_ < _minz)
                        {
                            _minz = _zz_;
                            _maxz = Math.Abs(barrr_.y) + (barrr_.diam / 2.0);
                        }
                    }
                }
            }
            //.....................................
            if (!b_found)
            {
                // With no web bar there is no reference level, so nothing is rearranged.
                return;
            }
            //.....................................
            if (element.Display == SFMD_WebShearDisplay.CONCOM)
            {
                // When stirrups exist, the level drops by the larger of the configured stirrup
                // diameter and the largest listed one. The outside bars and transverse bars set
                // below therefore sit one stirrup diameter lower.
                if (element.VerificationResults.shearing_web_pass_concom &&
                    element.VerificationResults.shearing_web_has_stirrups_concom)
                {
                    double _max_ = 0;
                    foreach (SFMD_Stirrup item in element.VerificationResults.stirrup_list_concom)
                    {
                        _max_ = Math.Max(_max_, item.diam);
                    }
                    _minz = _minz - Math.Max(element.VerificationResults.shearing_web_stirrups_diam_concom,
                        _max_);
                }
            }
            else if (element.VerificationResults.shearing_web_pass && element.VerificationResults.shearing_web_has_stirrups)
            {
                double _max_ = 0;
                foreach (SFMD_Stirrup item in element.VerificationResults.stirrup_list)
                {
                    _max_ = Math.Max(_max_, item.diam);
                }
                _minz = _minz - Math.Max(element.VerificationResults.shearing_web_stirrups_diam,
                    _max_);
            }
            //.............
            foreach (SFMD_BendingBarLong item in element.VerificationResults.bar_list_long)
            {
                // Bars outside the web band get their bottom edge on _minz. Example: _minz -0.45
                // and diameter 0.014 give z = -0.443.
                if (item.y < _y1_ || item.y > _y2_)
                {
                    item.z = _minz + item.diam / 2.0;
                }
            }
            // Transverse bars get their top edge on _minz.
            foreach (SFMD_BendingBarTrans barr in element.VerificationResults.bar_list_trans)
            {
                barr.z = _minz - barr.diam / 2.0;
            }
            // Web bars keep their side (the sign of y) but move so their outer edge lies at _maxz.
            // Example: _maxz 0.18 and diameter 0.016 give y = ±0.172.
            foreach (SFMD_BendingBarLong barrr_ in element.VerificationResults.bar_list_long)
            {
                if (barrr_.y >= _y1_ && barrr_.y <= _y2_)
                {
                    int am = 1;
                    if (barrr_.y < 0)
                    {
                        am = -1;
                    }
                    barrr_.y = am * (_maxz - barrr_.diam / 2.0);
                }
            }
            //.......................
        }
        #endregion
        #region "Draw (SW)"
        /// <summary>
        /// Draws a shear wall floor by floor, stacking floors from z = 0 by their heights. Each
        /// floor gets vertical bars for the left, right and web bar groups, and stirrup references
        /// at the left and right ends. It then gets web reinforcement (transverse grid bars, ties
        /// and/or web stirrups, depending on which exist and on the element's priority). The wall's
        /// concrete panel, extruded to the section thickness, comes last. Caching and replay follow
        /// the same scheme as the other element kinds.
        /// </summary>
        private void Draw(SW_Design_Object element)
        {
            __Draw_Data _data;
            object som = element.VisitorContextObjects[GetType()];
            _data = new __Draw_Data();
            //------------------------------
            if (som == null)
            {
                //-------------- Preparation ---------------
                ShearWall _wall = element.Wall;
                // The section is used only for the concrete panel's thickness; a section of
                // another type makes this cast null.
                BuildingStruct.Section.ShearWallSectionType _section = (m_informer.GetSection(_wall.Section_ID) as BuildingStruct.Section.ShearWallSectionType);
                Color _concrete_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcRes;
                Block bl_ = new Block(_wall.Name);
                Color _steel_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorReinf;
                //--concrete and reinforcement visualization
                double z_low = 0;
                double z_up = 0;
                for (int kof = 0; kof < element.VerificationResults.floor_list.Count; kof++)

                {
                    SWMD_Floor flr_ = element.VerificationResults.floor_list[kof];

                    double height = flr_.height;
                    // z_low starts at 0 and takes z_up at the end of each floor, so each floor
                    // spans from the sum of the earlier heights to that sum plus its own height.
                    z_up = z_low + height;
                    if (flr_.bending_pass)
                    {
                        // Pass 1 draws the left group, pass 2 the right and pass 3 the web; a null
                        // group is skipped.
                        for (int diki = 1; diki <= 3; diki++)
                        {
                            List<SWMD_BendingBar> bars_to_draw = flr_.bar_list_LC;
                            if (diki == 2)
                            {
                                bars_to_draw = flr_.bar_list_RC;
                            }
                            else if (diki == 3)
                            {
                                bars_to_draw = flr_.bar_list_WEB;
                            }
                            if (bars_to_draw == null) continue;
                            for (int i = 0; i < bars_to_draw.Count; i++)
                            {
                                SWMD_BendingBar barrr_ = bars_to_draw[i];
                                double y_ = barrr_.y;
                                double z_ = barrr_.z;
                                double _diam_ = barrr_.diameter;
                                Mesh res_ = new Mesh(_steel_Col);
                                // Each bar spans exactly the floor height, unrotated, and is moved
                                // to its section position (y, z) with its base at z_low.
                                res_.MakeCylinder(_diam_ / 2, Math.Abs(z_low - z_up), 10);
                                res_.Move(y_, z_, z_low);
                                bl_.Entities.Add(res_);
                            }
                        }
                    }
                    //-----------
                    if (flr_.shear_pass)
                    {
                        //------Left/Right Stirrups
                        for (int net_kof = 1; net_kof <= 2; net_kof++)
                        {
                            List<SWMD_Stirrup> different_stirrup_list = flr_.stirrup_list_LC;
                            List<SWMD_BendingBar> different_bar_list = flr_.bar_list_LC;
                            double position_that_stirrup_starts = 0;
                            double spacing = flr_.shear_LC_ratio_Stirrups_Dist;
                            double diam_of_that_stirrup = flr_.shear_LC_ratio_Stirrups_Diam;
                            double upper_bound_for_that_stirrup = 0;
                            if (net_kof == 2)
                            {
                                different_bar_list = flr_.bar_list_RC;
                                different_stirrup_list = flr_.stirrup_list_RC;
                                spacing = flr_.shear_RC_ratio_Stirrups_Dist;
                                diam_of_that_stirrup = flr_.shear_RC_ratio_Stirrups_Diam;
                            }
                            if (different_stirrup_list != null)
                            {
                                bool second_bound_was_checked = false;
                                // This placement rule is repeated below for grid bars, ties and
                                // web stirrups. On the top floor of a multi-floor wall, references
                                // start one spacing above z_low and rise while below z_up; on
                                // every other floor, and in a single-floor wall, they start at
                                // z_up and descend while above z_low. Example: a 3.0 floor at 0
                                // with spacing 0.2 gives 3.0, 2.8, ..., 0.2 (15 references), and a
                                // top floor from 6.0 to 9.0 gives 6.2, ..., 8.8 (14), so floor
                                // joints get one reference.
                                if (kof == element.VerificationResults.floor_list.Count - 1 &&
                                    element.VerificationResults.floor_list.Count != 1)
                                {
                                    position_that_stirrup_starts = z_low + spacing;
                                    second_bound_was_checked = true;
                                    upper_bound_for_that_stirrup = z_up;
                                }
                                else
                                {
                                    position_that_stirrup_starts = z_up;
                                    spacing = -spacing;
                                    second_bound_was_checked = false;
                                    upper_bound_for_that_stirrup = z_low;
                                }
                                // The block name combines floor and side ("stirrup" + floor + "-"
                                // + 1 or 2), so each floor's left and right outlines get their own
                                // block.
                                string stl_strg = "stirrup" + kof.ToString() + "-" + net_kof.ToString();
                                Block stp_bl = new Block(stl_strg);
                                _SW_Stirrup _completeStirrups = _generateCompleteStirrups(
                                    different_bar_list,
                                    different_stirrup_list,
                                    diam_of_that_stirrup
                                    );
                                // The outline set is built from this side's bars and stirrups, and
                                // the merged mesh becomes the block's only entity.
                                Mesh _stirrup = _get_stirrup(_completeStirrups);
                                stp_bl.Entities.Add(_stirrup);
                                m_Area.Blocks.Add(stp_bl);
                                _data.b_list.Add(stp_bl);
                                Transformation tr_ = new Transformation();
                                bool continue_;
                                continue_ = true;
                                // A spacing within the geometry length tolerance draws no
                                // references, since the position could not advance toward the
                                // bound.
                                if (Math.Abs(spacing) < BuildingMath.Geometry._Comparison_Len_Tolerance) continue_ = false;
                                while (continue_)
                                {
                                    tr_.Reset();
                                    tr_.Translate(0, 0, position_that_stirrup_starts);
                                    BlockReference re_ = new BlockReference(tr_, stl_strg);
                                    m_Area.Entities.Add(re_);
                                    _data.re_list.Add(re_);
                                    _data.trans_hash.Add(re_,
                                        new Vector(0, 0, position_that_stirrup_starts));
                                    position_that_stirrup_starts += spacing;
                                    if (second_bound_was_checked)
                                    {
                                        if (position_that_stirrup_starts >= upper_bound_for_that_stirrup)
                                        {
                                            continue_ = false;
                                        }
                                    }
                                    else
                                    {
                                        if (position_that_stirrup_starts <= upper_bound_for_that_stirrup)
                                        {
                                            continue_ = false;
                                        }
                                    }
                                }
                            }
                        }
                        // Grid (with ties) and web stirrups are each drawn unless both exist; in
                        // that case the priority picks one. Example: both present with priority
                        // Grid draws the grid and not the stirrups.
                        bool _b_draw_grid_as_well = !flr_.shear_has_web_Stirrups || element.Prioriy == SWMD_WebReinforcement_Priority.Grid;
                        bool _b_draw_stirrups_as_well = !flr_.shear_has_web_Grid || element.Prioriy == SWMD_WebReinforcement_Priority.Stirrups;
                        //---------------
                        if (_b_draw_grid_as_well)
                        {
                            //-------------------- Trans
                            if (flr_.shear_has_web_Grid)
                            {
                                // Transverse grid bars use the web bar group for their z extent,
                                // with the grid's own diameter and spacing.
                                List<SWMD_BendingBar> different_bar_list = flr_.bar_list_WEB;
                                double z_max = 0.0, z_min = 0.0;
                                // Grid rows sit just outside the web bars, at the bars' overall z
                                // extent widened by the transverse bar radius.
                                _get_bounds(different_bar_list, out z_min, out z_max);
                                double diam_ = flr_.shear_web_As_Trans_Diam;
                                double wanted_dist = flr_.shear_web_As_Trans_Dist;
                                z_max += diam_ / 2.0;
                                z_min -= diam_ / 2.0;
                                // The transverse bar spans the wall's top length minus A1 on the
                                // left and A2 on the right, centred on 0. Example: length 3.0, A1
                                // 0.2 and A2 0.3 give y from -1.3 to 1.2.
                                double width_ = _wall.GetTopLength();
                                double y_1 = -width_ / 2.0 + _wall.A1;
                                double y_2 = width_ / 2.0 - _wall.A2;
                                string tr_bar_st_name = "trans_bar " + kof.ToString();
                                Mesh trans_ = new Mesh(_steel_Col);
                                Block _trans_block = new Block(tr_bar_st_name);
                                _trans_block.Entities.Add(trans_);
                                trans_.MakeCylinder(diam_ / 2.0, Math.Abs(y_1 - y_2), 10);
                                trans_.RotateY(90);
                                trans_.MoveX(y_1);
                                m_Area.Blocks.Add(_trans_block);
                                _data.b_list.Add(_trans_block);
                                //..................
                                Transformation tr_ = new Transformation();
                                double position_that_stirrup_starts = 0;
                                double spacing = wanted_dist;
                                double upper_bound_for_that_stirrup = 0;
                                bool second_bound_was_checked = false;
                                if (kof == element.VerificationResults.floor_list.Count - 1 &&
                                    element.VerificationResults.floor_list.Count != 1)
                                {
                                    position_that_stirrup_starts = z_low + spacing;
                                    second_bound_was_checked = true;
                                    upper_bound_for_that_stirrup = z_up;
                                }
                                else
                                {
                                    position_that_stirrup_starts = z_up;
                                    spacing = -spacing;
                                    second_bound_was_checked = false;
                                    upper_bound_for_that_stirrup = z_low;
                                }
                                bool continue_;
                                continue_ = true;
                                if (Math.Abs(spacing) < BuildingMath.Geometry._Comparison_Len_Tolerance) continue_ = false;
                                while (continue_)
                                {
                                    // Each level gets two references of the same block, one at
                                    // z_max and one at z_min, set through the second translation
                                    // coordinate.
                                    for (int cnt_node = 1; cnt_node <= 2; cnt_node++)
                                    {
                                        double _pos_z = z_max;
                                        if (cnt_node == 2)
                                        {
                                            _pos_z = z_min;
                                        }
                                        tr_.Reset();
                                        tr_.Translate(0, _pos_z, position_that_stirrup_starts);
                                        BlockReference re_ = new BlockReference(tr_, tr_bar_st_name);
                                        m_Area.Entities.Add(re_);
                                        _data.re_list.Add(re_);
                                        _data.trans_hash.Add(re_,
                                            new Vector(0, _pos_z, position_that_stirrup_starts));
                                    }
                                    position_that_stirrup_starts += spacing;
                                    if (second_bound_was_checked)
                                    {
                                        if (position_that_stirrup_starts >= upper_bound_for_that_stirrup)
                                        {
                                            continue_ = false;
                                        }
                                    }
                                    else
                                    {
                                        if (position_that_stirrup_starts <= upper_bound_for_that_stirrup)
                                        {
                                            continue_ = false;
                                        }
                                    }
                                }
                            }
                            //-------------------- Tsiggelakia
                            if (flr_.shear_has_web_Tsiggelakia)
                            {
                                double diam_ = flr_.shear_web_tsiggelakia_Diam;
                                double wanted_dist = flr_.shear_web_tsiggelakia_Dist;
                                // Ties fall back to the grid's transverse spacing when their own
                                // spacing is 0.
                                if (wanted_dist == 0) wanted_dist = flr_.shear_web_As_Trans_Dist;
                                int _cnt_sw = 0;
                                // Each tie gets its own block, named "tsiggel" + floor + "-" +
                                // index, and its own set of references along the floor.
                                foreach (SWMD_Tsiggel tsiggel in flr_.tsiggel_list)
                                {
                                    string st_name = "tsiggel" + kof.ToString() + "-" + (++_cnt_sw).ToString();

                                    Mesh trans_ = new Mesh(_steel_Col);
                                    double z_1 = tsiggel.z1;
                                    double z_2 = tsiggel.z2;
                                    double diam_1 = 0, diam_2 = 0;
                                    // The tie's end points shift by the end bar's radius minus the
                                    // tie radius: end 1 moves up by that amount and end 2 moves
                                    // down. A missing end bar counts as diameter 0.
                                    _get_diams(flr_.bar_list_WEB, out diam_1, out diam_2, tsiggel);
                                    double dy1 = tsiggel.y1 + diam_1 / 2.0 - diam_ / 2.0;
                                    double dy2 = tsiggel.y2 - diam_2 / 2.0 + diam_ / 2.0;
                                    BuildingGeometry.Line l1 = new BuildingGeometry.Line(
                                        new BuildingBasicStructuralElements.Node(dy1, z_1, 0),
                                        new BuildingBasicStructuralElements.Node(dy2, z_2, 0)
                                        );
                                    trans_.MakeCylinder(diam_ / 2.0, l1.Length(), 10);
                                    trans_.RotateY(90);
                                    // The tie is laid along its line in the section plane using
                                    // the line direction's XY angle, and placed at its first end.
                                    double alpha = l1.Direction.AngleInXY();
                                    trans_.RotateZ(alpha);
                                    trans_.Move(dy1, z_1, 0);
                                    Block _block = new Block(st_name);
                                    _block.Entities.Add(trans_);
                                    m_Area.Blocks.Add(_block);
                                    _data.b_list.Add(_block);
                                    //................
                                    Transformation tr_ = new Transformation();
                                    double position_that_stirrup_starts = 0;
                                    double spacing = wanted_dist;
                                    double upper_bound_for_that_stirrup = 0;
                                    bool second_bound_was_checked = false;
                                    if (kof == element.VerificationResults.floor_list.Count - 1 &&
                                        element.VerificationResults.floor_list.Count != 1)
                                    {
                                        position_that_stirrup_starts = z_low + spacing;
                                        second_bound_was_checked = true;
                                        upper_bound_for_that_stirrup = z_up;
                                    }
                                    else
                                    {
                                        position_that_stirrup_starts = z_up;
                                        spacing = -spacing;
                                        second_bound_was_checked = false;
                                        upper_bound_for_that_stirrup = z_low;
                                    }
                                    bool continue_;
                                    continue_ = true;
                                    if (Math.Abs(spacing) < BuildingMath.Geometry._Comparison_Len_Tolerance) continue_ = false;
                                    while (continue_)
                                    {
                                        tr_.Reset();
                                        tr_.Translate(0, 0, position_that_stirrup_starts);
                                        BlockReference re_ = new BlockReference(tr_, st_name);
                                        m_Area.Entities.Add(re_);
                                        _data.re_list.Add(re_);
                                        _data.trans_hash.Add(re_,
                                            new Vector(0, 0, position_that_stirrup_starts));
                                        position_that_stirrup_starts += spacing;
                                        if (spacing == 0) continue;
                                        if (second_bound_was_checked)
                                        {
                                            if (position_that_stirrup_starts >= upper_bound_for_that_stirrup)
                                            {
                                                continue_ = false;
                                            }
                                        }
                                        else
                                        {
                                            if (position_that_stirrup_starts <= upper_bound_for_that_stirrup)
                                            {
                                                continue_ = false;
                                            }
                                        }
                                    }
                                }
                            }
                            //---------------
                        }
                        //..........
                        if (_b_draw_stirrups_as_well && flr_.shear_has_web_Stirrups)
                        {
                            // Web stirrups use the same outline pipeline and placement rule as the
                            // end stirrups, with the web bar group and the web stirrup settings.
                            string stl_strg = "web stirrup " + kof.ToString();
                            double position_that_stirrup_starts = 0;
                            List<SWMD_Stirrup> different_stirrup_list = flr_.stirrup_list_WEB;
                            List<SWMD_BendingBar> different_bar_list = flr_.bar_list_WEB;
                            double spacing = flr_.shear_web_ratio_Stirrups_Dist;
                            double diam_of_that_stirrup = flr_.shear_web_ratio_Stirrups_Diam;
                            double upper_bound_for_that_stirrup = 0;
                            if (different_stirrup_list != null)
                            {
                                bool second_bound_was_checked = false;
                                if (kof == element.VerificationResults.floor_list.Count - 1 &&
                                    element.VerificationResults.floor_list.Count != 1)
                                {
                                    position_that_stirrup_starts = z_low + spacing;
                                    second_bound_was_checked = true;
                                    upper_bound_for_that_stirrup = z_up;
                                }
                                else
                                {
                                    position_that_stirrup_starts = z_up;
                                    spacing = -spacing;
                                    second_bound_was_checked = false;
                                    upper_bound_for_that_stirrup = z_low;
                                }
                                //..........................
                                _SW_Stirrup _stirrup = _generateCompleteStirrups(
                                    different_bar_list,
                                    different_stirrup_list,
                                    diam_of_that_stirrup
                                    );
                                Block stp_bl = new Block(stl_strg);
                                Mesh _stirrsss = _get_stirrup(_stirrup);
                                stp_bl.Entities.Add(_stirrsss);
                                m_Area.Blocks.Add(stp_bl);
                                _data.b_list.Add(stp_bl);
                                Transformation tr_ = new Transformation();
                                bool continue_;
                                continue_ = true;
                                if (Math.Abs(spacing) < BuildingMath.Geometry._Comparison_Len_Tolerance) continue_ = false;
                                while (continue_)
                                {
                                    tr_.Reset();
                                    tr_.Translate(0, 0, position_that_stirrup_starts);
                                    BlockReference re_ = new BlockReference(tr_, stl_strg);
                                    m_Area.Entities.Add(re_);
                                    _data.re_list.Add(re_);
                                    _data.trans_hash.Add(re_,
                                        new Vector(0, 0, position_that_stirrup_starts));

                                    position_that_stirrup_starts += spacing;
                                    if (second_bound_was_checked)
                                    {
                                        if (position_that_stirrup_starts >= upper_bound_for_that_stirrup)
                                        {
                                            continue_ = false;
                                        }
                                    }
                                    else
                                    {
                                        if (position_that_stirrup_starts <= upper_bound_for_that_stirrup)
                                        {
                                            continue_ = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //---------------
                    z_low = z_up;
                }

                //----"concrete"
                Area _ar = _wall.Area;
                // Concrete panel: the wall's area polygon is moved so its first vertex is the
                // origin and turned by the plane normal's angles less 90 degrees to lie flat. It
                // is then used as a closed 2D face (X and Y only), extruded, turned back about X,
                // and shifted by half the bottom line length.
                double thinckness_ = _section.Thickness;

                Mesh _messs = new Mesh(_concrete_Col);
                int _num_of_points = _ar.Polygon.Count;
                // One extra slot repeats the first point to close the face.
                System.Drawing.PointF[] _face_ = new System.Drawing.PointF[_num_of_points + 1];
                BuildingMath.Math.Vector3D[] vec_3d__ = new BuildingMath.Math.Vector3D[_num_of_points];
                BuildingMath.Math.Vector3D _firstMeans = new BuildingMath.Math.Vector3D();
                // The differences from 90 degrees of these two normal angles are the turns applied
                // to each vertex before flattening.
                double angle_y__aporos = _ar.Plane.Normal.AngleInXY();
                double angle_z__aporos = _ar.Plane.Normal.AngleFromXY();
                double dif_1 = angle_y__aporos - 90;
                double dif_2 = angle_z__aporos - 90;
                for (int i = 0; i < _num_of_points; i++)
                {
                    vec_3d__[i] = new BuildingMath.Math.Vector3D(
                        _ar.Polygon[i].X,
                        _ar.Polygon[i].Y,
                        _ar.Polygon[i].Z
                        );
                    if (i == 0)
                    {
                        _firstMeans = new BuildingMath.Math.Vector3D(vec_3d__[0]);
                    }
                    vec_3d__[i] = vec_3d__[i] - _firstMeans;
                    vec_3d__[i].RotateZ(-dif_1);
                    vec_3d__[i].RotateX(-dif_2);
                }
                for (int i = 0; i < _num_of_points; i++)
                {
                    _face_[i] = new System.Drawing.PointF((float)vec_3d__[i].X,
                        (float)vec_3d__[i].Y);
                }
                _face_[_num_of_points] = _face_[0];
                _messs.MakeFace(_face_, null);
                _messs.Color = _concrete_Col;
                _messs.MoveZ(-thinckness_ / 2.0);
                // Moving the face down half the thickness before extruding the full thickness
                // centres the panel on the wall's mid-plane.
                _messs.Extrude(thinckness_);
                _messs.RotateX(dif_2);
                double d_x_ = _wall.GetBottomLine().Length();
                _messs.Move(-d_x_ / 2.0,0, 0);
                bl_.Entities.Add(_messs);
                //-----------Create BlockRefer and add them to drawArea
                Transformation tr_1 = new Transformation();
                // The wall block is referenced once at the identity transform, non-selectable,
                // with a zero translation recorded for replay.
                tr_1.Reset();
                BlockReference bl_re_ = new BlockReference(tr_1, _wall.Name);
                bl_re_.Selectable = false;
                m_Area.Blocks.Add(bl_);
                m_Area.Entities.Add(bl_re_);
                _data.b_list.Add(bl_);
                _data.re_list.Add(bl_re_);
                _data.trans_hash.Add(bl_re_,
                    new Vector(0, 0, 0));
                //--------------------
                element.UpdateCO(som, _data, this);
            }
            else
            {
                _data = (som as __Draw_Data);
                //-----------------
                foreach (Block bl_ in _data.b_list)
                {
                    m_Area.Blocks.Add(BlockCopy(bl_));
                }

                foreach (BlockReference bl_re_ in _data.re_list)
                {
                    Transformation tr_ = null;
                    tr_ = new Transformation();
                    Vector pos = (_data.trans_hash[bl_re_] as Vector);
                    tr_.Translate(pos.X, pos.Y, pos.Z);
                    BlockReference re_ = new BlockReference(tr_, bl_re_.BlockName);
                    m_Area.Entities.Add(re_);
                }
            }
        }
        #region "_get_diams"
        /// <summary>
        /// Finds the diameters of the web bars at the tie's two ends (within 0.001 in y and z),
        /// stopping as soon as both ends are found. An end without a bar keeps 0, and a later bar
        /// at the same point overwrites the earlier diameter until both ends are found.
        /// </summary>
        private void _get_diams(List<SWMD_BendingBar> bar_list, out double diam1, out double diam2, SWMD_Tsiggel tsiggel)
        {
            double _comparison_Tolerance = 0.001;
            diam1 = 0; diam2 = 0;
            bool b1_ = false, b2_ = false;
            foreach (SWMD_BendingBar item in bar_list)
            {
                if (Math.Abs(item.y - tsiggel.y1) < _comparison_Tolerance &&
                    Math.Abs(item.z - tsiggel.z1) < _comparison_Tolerance)
                {
                    b1_ = true;
                    diam1 = item.diameter;
                }
                if (Math.Abs(item.y - tsiggel.y2) < _comparison_Tolerance &&
                    Math.Abs(item.z - tsiggel.z2) < _comparison_Tolerance)
                {
                    b2_ = true;
                    diam2 = item.diameter;
                }
                if (b1_ && b2_) return;
            }
        }
        #endregion
        #region "_get_bounds"
        /// <summary>
        /// Returns the overall z extent of the bars, including their radii; an empty list leaves
        /// both at 0. Example: bars at z -0.1 and 0.1 with diameter 0.012 give -0.106 and 0.106.
        /// </summary>
        private void _get_bounds(List<SWMD_BendingBar> bar_list, out double z_min, out double z_max)
        {
            z_max = 0; z_min = 0;
            bool _found = false;
            foreach (SWMD_BendingBar item in bar_list)
            {
                if (_found == false)
                {
                    z_min = item.z - item.diameter / 2.0;
                    z_max = item.z + item.diameter / 2.0;
                    _found = true;
                }
                else
                {
                    z_min = Math.Min(z_min, item.z - item.diameter / 2.0);
                    z_max = Math.Max(z_max, item.z + item.diameter / 2.0);
                }
            }
        }
        #endregion
        //**********
        struct _SW_Stirrup
        {
            /// <summary>
            /// These are parallel lists with one entry per stirrup, all in the same order (sorted
            /// by outline area, largest first). They hold the corner data, the edge lines (carrying
            /// any Z lift), the raw and filled corner bar diameters, and the outline areas. diam is
            /// the stirrup diameter used for every edge.
            /// </summary>
            internal List<SWMD_Stirrup> new_stirrup_list;
            internal List<List<BuildingGeometry.Line>> new_stirrups_lines_list;
            internal List<double[]> new_stirrup_bending_bar_list;
            internal List<double[]> new_stirrup_bending_bar_list_z;
            internal List<Area> new_stirrup_area_list;
            internal double diam;
        }
        #region "_generateCompleteStirrups"
        /// <summary>
        /// Turns result stirrups (four corners each) into drawable wall outlines. For each stirrup
        /// it looks up the bar at each corner, classifies the quadrilateral, offsets corners and
        /// builds four edge lines. It then sorts everything by outline area and lifts overlapping
        /// smaller outlines along Z in steps of the stirrup diameter, so they do not coincide.
        /// </summary>
        private _SW_Stirrup _generateCompleteStirrups(List<SWMD_BendingBar> bar_list,
            List<SWMD_Stirrup> stirrup_list, double stirrup_diameter)
        {
            #region "Vars"
            List<SWMD_Stirrup> new_stirrup_list = new List<SWMD_Stirrup>();
            List<List<BuildingGeometry.Line>> new_stirrups_lines_list =
                new List<List<BuildingGeometry.Line>>();
            List<double[]> new_stirrup_bending_bar_list = new List<double[]>();
            List<double[]> new_stirrup_bending_bar_list_z = new List<double[]>();
            List<Area> new_stirrup_area_list = new List<Area>();
            #endregion
            #region "solve original stirrups"
            foreach (SWMD_Stirrup _stirrup in stirrup_list)
            {
                // d_ holds the corner bar diameters as found, with 0 meaning no bar.
                double[] d_ = new double[4];
                d_[0] = _locate_bar_diameter(bar_list,
                   _stirrup.y1, _stirrup.z1);
                d_[1] = _locate_bar_diameter(bar_list,
                    _stirrup.y2, _stirrup.z2);
                d_[2] = _locate_bar_diameter(bar_list,
                    _stirrup.y3, _stirrup.z3);
                d_[3] = _locate_bar_diameter(bar_list,
                    _stirrup.y4, _stirrup.z4);
                double max_needed_diam = Math.Max(Math.Max(d_[0], d_[1]),
                    Math.Max(d_[2], d_[3]));
                var copy = new double[4];
                for (int cnt = 0; cnt <= 3; cnt++)
                {
                    copy[cnt] = d_[cnt];
                    // The copy replaces zero diameters with the largest of the four; both the raw
                    // and filled arrays are kept per stirrup.
                    if (copy[cnt] == 0) copy[cnt] = max_needed_diam;
                }
                new_stirrup_bending_bar_list.Add(d_);
                new_stirrup_bending_bar_list_z.Add(copy);
                //............
                List<BuildingGeometry.Line> lines_ = new List<BuildingGeometry.Line>();
                //............
                // now create stirrup and its lines ............
                SWMD_Stirrup _new_stirrup_ = new SWMD_Stirrup();
                double _comparison = 0.0001;
                bool is_rectangle = false;
                // The rectangle test, as coded, is z1 = -z3 and z2 = z4 within 0.0001. The
                // trapezoid test is z1 = z2 and z3 = z4, or z1 = z4 and z2 = z3. The trapezoid
                // case is checked first, so a shape passing both is treated as a trapezoid.
                if (Math.Abs(_stirrup.z1 + _stirrup.z3) < _comparison &&
                    Math.Abs(_stirrup.z2 - _stirrup.z4) < _comparison)
                {
                    is_rectangle = true;
                }
                bool is_trapezoid___ = false;
                if (Math.Abs(_stirrup.z1 - _stirrup.z2) < _comparison &&
                        Math.Abs(_stirrup.z3 - _stirrup.z4) < _comparison)
                {
                    is_trapezoid___ = true;
                }
                if (Math.Abs(_stirrup.z1 - _stirrup.z4) < _comparison &&
                        Math.Abs(_stirrup.z3 - _stirrup.z2) < _comparison)
                {
                    is_trapezoid___ = true;
                }
                if (is_trapezoid___)
                {
                    double e1_y = 0, e1_z = 0,
                    e2_y = 0, e2_z = 0,
                    e3_y = 0, e3_z = 0,
                    e4_y = 0, e4_z = 0,
                    e1_y_ = 0, e1_z_ = 0;
                    int signyy1__, signzz1__,
                        signyy2__, signzz2__,
                        signyy3__, signzz3__,
                        signyy4__, signzz4__;
                    signyy1__ = signzz1__ = signyy2__ = signzz2__ = signyy3__ = signzz3__ =
                        signyy4__ = signzz4__ = 1;
                    //............
                    e1_y = d_[0] / 2.0 + stirrup_diameter / 2.0;
                    // Trapezoid: each corner moves by bar radius plus stirrup radius, in y using
                    // the raw diameter and in z using the filled one. The directions come from
                    // _get_offset_sign_perimetric, pointing away from the other corners. Example:
                    // a 0.016 bar and a 0.008 stirrup give a 0.012 offset.
                    e2_y = d_[1] / 2.0 + stirrup_diameter / 2.0;
                    e3_y = d_[2] / 2.0 + stirrup_diameter / 2.0;
                    e4_y = d_[3] / 2.0 + stirrup_diameter / 2.0;
                    e1_z = copy[0] / 2.0 + stirrup_diameter / 2.0;
                    e2_z = copy[1] / 2.0 + stirrup_diameter / 2.0;
                    e3_z = copy[2] / 2.0 + stirrup_diameter / 2.0;
                    e4_z = copy[3] / 2.0 + stirrup_diameter / 2.0;
                    // extract sign_y
                    _get_offset_sign_perimetric(_stirrup.y1, _stirrup.z1, _stirrup.y2, _stirrup.z2,
                        _stirrup.y3, _stirrup.z3, _stirrup.y4, _stirrup.z4, out signyy1__, out signzz1__);
                    _new_stirrup_.y1 = _stirrup.y1 + signyy1__ * e1_y;
                    _new_stirrup_.z1 = _stirrup.z1 + signzz1__ * e1_z;
                    _get_offset_sign_perimetric(_stirrup.y2, _stirrup.z2, _stirrup.y1, _stirrup.z1,
                        _stirrup.y3, _stirrup.z3, _stirrup.y4, _stirrup.z4, out signyy2__, out signzz2__);
                    _new_stirrup_.y2 = _stirrup.y2 + signyy2__ * e2_y;
                    _new_stirrup_.z2 = _stirrup.z2 + signzz2__ * e2_z;
                    _get_offset_sign_perimetric(_stirrup.y3, _stirrup.z3, _stirrup.y2, _stirrup.z2,
                        _stirrup.y1, _stirrup.z1, _stirrup.y4, _stirrup.z4, out signyy3__, out signzz3__);
                    _new_stirrup_.y3 = _stirrup.y3 + signyy3__ * e3_y;
                    _new_stirrup_.z3 = _stirrup.z3 + signzz3__ * e3_z;
                    _get_offset_sign_perimetric(_stirrup.y4, _stirrup.z4, _stirrup.y2, _stirrup.z2,
                        _stirrup.y3, _stirrup.z3, _stirrup.y1, _stirrup.z1, out signyy4__, out signzz4__);
                    _new_stirrup_.y4 = _stirrup.y4 + signyy4__ * e4_y;
                    _new_stirrup_.z4 = _stirrup.z4 + signzz4__ * e4_z;
                    new_stirrup_list.Add(_new_stirrup_);

                    //...............
                    e1_y_ = stirrup_diameter / 2.0;
                    // Edges 1-2 and 3-4 get an extra half stirrup diameter outward, only in z when
                    // edge 1-2 spans more y than edge 2-3, and otherwise only in y. Edges 2-3 and
                    // 4-1 join the offset corners directly.
                    e1_z_ = stirrup_diameter / 2.0;
                    if (Math.Abs(_new_stirrup_.y1 - _new_stirrup_.y2) >
                        Math.Abs(_new_stirrup_.y2 - _new_stirrup_.y3))
                    {
                        e1_z_ = 0;
                    }
                    else
                    {
                        e1_y_ = 0;
                    }
                    //.................
                    BuildingGeometry.Line t1_ = new BuildingGeometry.Line(
                     new BuildingBasicStructuralElements.Node(
                         _new_stirrup_.y1
                                 + signyy1__ * e1_y_,
                                 _new_stirrup_.z1 +
                                 signzz1__ * e1_z_
                             ),
                             new BuildingBasicStructuralElements.Node(
                                 _new_stirrup_.y2
                                 + signyy2__ * e1_y_,
                                 _new_stirrup_.z2 + signzz2__ * e1_z_
                             ));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y2,
                                _new_stirrup_.z2),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y3,
                                _new_stirrup_.z3));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                       new BuildingBasicStructuralElements.Node(
                           _new_stirrup_.y3
                                   + signyy3__ * e1_y_,
                                _new_stirrup_.z3 +
                                signzz3__ * e1_z_
                            ),
                           new BuildingBasicStructuralElements.Node(
                               _new_stirrup_.y4
                               + signyy4__ * e1_y_,
                               _new_stirrup_.z4 + signzz4__ * e1_z_
                           ));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                           new BuildingBasicStructuralElements.Node(_new_stirrup_.y4,
                               _new_stirrup_.z4),
                           new BuildingBasicStructuralElements.Node(_new_stirrup_.y1,
                               _new_stirrup_.z1));
                    lines_.Add(t1_);
                }
                else if (is_rectangle)
                {
                    // Rectangle: the corners stay as given, and each edge end is offset by half
                    // its corner bar's diameter with the fixed signs below. A corner without a bar
                    // gets no offset.
                    _new_stirrup_.y1 = _stirrup.y1;
                    _new_stirrup_.z1 = _stirrup.z1;
                    _new_stirrup_.y2 = _stirrup.y2;
                    _new_stirrup_.z2 = _stirrup.z2;
                    _new_stirrup_.y3 = _stirrup.y3;
                    _new_stirrup_.z3 = _stirrup.z3;
                    _new_stirrup_.y4 = _stirrup.y4;
                    _new_stirrup_.z4 = _stirrup.z4;
                    new_stirrup_list.Add(_new_stirrup_);
                    BuildingGeometry.Line t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y1
                                + d_[0] / 2.0, _new_stirrup_.z1 - d_[0] / 2.0),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y2
                                + d_[1] / 2.0, _new_stirrup_.z2 - d_[1] / 2.0));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y2
                                + d_[1] / 2.0, _new_stirrup_.z2
                                + d_[1] / 2.0),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y3
                                + d_[2] / 2.0, _new_stirrup_.z3 + d_[2] / 2.0));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y3 -
                                d_[2] / 2.0, _new_stirrup_.z3 + d_[2] / 2.0),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y4
                                - d_[3] / 2.0, _new_stirrup_.z4 + d_[3] / 2.0));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                        new BuildingBasicStructuralElements.Node(_new_stirrup_.y4
                            - d_[3] / 2.0, _new_stirrup_.z4 - d_[3] / 2.0),
                        new BuildingBasicStructuralElements.Node(_new_stirrup_.y1
                            - d_[0] / 2.0, _new_stirrup_.z1 - d_[0] / 2.0));
                    lines_.Add(t1_);
                    //.............
                }
                else
                {
                    // For any other shape, edges join the corners as given, without offsets.
                    _new_stirrup_.y1 = _stirrup.y1;
                    _new_stirrup_.z1 = _stirrup.z1;
                    _new_stirrup_.y2 = _stirrup.y2;
                    _new_stirrup_.z2 = _stirrup.z2;
                    _new_stirrup_.y3 = _stirrup.y3;
                    _new_stirrup_.z3 = _stirrup.z3;
                    _new_stirrup_.y4 = _stirrup.y4;
                    _new_stirrup_.z4 = _stirrup.z4;
                    new_stirrup_list.Add(_new_stirrup_);
                    BuildingGeometry.Line t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y1,
                                _new_stirrup_.z1),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y2,
                                _new_stirrup_.z2));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y2,
                                _new_stirrup_.z2),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y3,
                                _new_stirrup_.z3));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                        new BuildingBasicStructuralElements.Node(_new_stirrup_.y3,
                            _new_stirrup_.z3),
                        new BuildingBasicStructuralElements.Node(_new_stirrup_.y4,
                            _new_stirrup_.z4));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                       new BuildingBasicStructuralElements.Node(_new_stirrup_.y4,
                           _new_stirrup_.z4),
                       new BuildingBasicStructuralElements.Node(_new_stirrup_.y1,
                           _new_stirrup_.z1));
                    lines_.Add(t1_);
                }
                // The outline area is built from the final corners at Z 0 and used for sorting and
                // overlap tests.
                ArrayList _points_ = new ArrayList();
                _points_.Add(new Vector(_new_stirrup_.y1, _new_stirrup_.z1, 0));
                _points_.Add(new Vector(_new_stirrup_.y2, _new_stirrup_.z2, 0));
                _points_.Add(new Vector(_new_stirrup_.y3, _new_stirrup_.z3, 0));
                _points_.Add(new Vector(_new_stirrup_.y4, _new_stirrup_.z4, 0));
                Area _area_tmp_ = Area.MakeArea(_points_);
                new_stirrup_area_list.Add(_area_tmp_);
                //----------------------
                new_stirrups_lines_list.Add(lines_);
            }
            #endregion
            #region "recialculate  for new positions"
            // Sorting puts larger outlines first, so the smaller ones are the ones lifted.
            _sort_lists(
                new_stirrup_area_list,
                new_stirrup_bending_bar_list,
                new_stirrup_bending_bar_list_z,
                new_stirrup_list,
                new_stirrups_lines_list
                );
            // For stirrup i, scans the larger stirrups before it. On each overlap it adds one
            // stirrup diameter to the lift, writes that lift as Z into the outline polygon and
            // both ends of every edge line, and restarts the scan (j = -1 becomes 0). The scan
            // stops when the overlap count reaches i, so stirrup i rises at most i diameters.
            // Example: three mutually overlapping stirrups end at Z 0, d and 2d.
            for (int i = 0; i < new_stirrup_list.Count; i++)
            {
                double dz___ = 0;
                int num_z_over___ = 0;
                for (int j = 0; j <= i - 1; j++)
                {
                    if (new_stirrup_area_list[i].Overlaps(new_stirrup_area_list[j]))
                    {
                        num_z_over___++;
                        dz___ += stirrup_diameter;
                        for (int k = 0; k < new_stirrup_area_list[i].Polygon.Count; k++)
                        {
                            new_stirrup_area_list[i].Polygon[k].Z = dz___;
                        }
                        for (int k = 0; k < new_stirrups_lines_list[i].Count; k++)
                        {
                            new_stirrups_lines_list[i][k].SNode.Z = dz___;
                            new_stirrups_lines_list[i][k].ENode.Z = dz___;
                        }
                        j = -1;
                    }
                    if (num_z_over___ > i - 1) break;
                }
            }
            #endregion
            return new _SW_Stirrup()
            {
                new_stirrup_area_list = new_stirrup_area_list,
                new_stirrup_bending_bar_list = new_stirrup_bending_bar_list,
                new_stirrup_bending_bar_list_z = new_stirrup_bending_bar_list_z,
                new_stirrup_list = new_stirrup_list,
                new_stirrups_lines_list = new_stirrups_lines_list,
                diam = stirrup_diameter
            };
        }
        #endregion
        #region "_get_stirrup"
        /// <summary>
        /// Converts an outline set into one mesh. Each edge line becomes a 10-sided cylinder of the
        /// stirrup radius and the line's length, turned 90 degrees about Y, turned about Z by the
        /// line's XY angle, and moved to its start node including its Z lift. Edges are merged per
        /// stirrup and stirrups into one mesh; an empty set returns the initial empty mesh. The
        /// outline lies in the XY plane, and callers place it along the member by translating
        /// references in Z.
        /// </summary>
        private Mesh _get_stirrup(_SW_Stirrup saturos)
        {
            Color _steel_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorReinf;
            Mesh mesh = new Mesh(_steel_Col);
            List<SWMD_Stirrup> new_stirrup_list = new List<SWMD_Stirrup>();
            List<List<BuildingGeometry.Line>> new_stirrups_lines_list =
                new List<List<BuildingGeometry.Line>>();
            List<double[]> new_stirrup_bending_bar_list = new List<double[]>();
            List<double[]> new_stirrup_bending_bar_list_z = new List<double[]>();
            List<Area> new_stirrup_area_list = new List<Area>();
            new_stirrup_list = saturos.new_stirrup_list;
            new_stirrups_lines_list = saturos.new_stirrups_lines_list;
            double diam = saturos.diam;
            for (int kk = 0; kk < new_stirrup_list.Count; kk++)
            {
                Mesh _over_ = new Mesh(_steel_Col);
                for (int i = 0; i < new_stirrups_lines_list[kk].Count; i++)
                {
                    BuildingGeometry.Line line_ = new_stirrups_lines_list[kk][i];
                    Mesh strip_ver_ = new Mesh(_steel_Col);
                    strip_ver_.MakeCylinder(diam / 2, line_.Length(), 10);
                    strip_ver_.RotateY(90.0);
                    double ysga_azimuth___ = line_.Direction.AngleInXY();
                    strip_ver_.RotateZ(ysga_azimuth___);
                    strip_ver_.Move(line_.SNode.X, line_.SNode.Y, line_.SNode.Z);
                    if (i == 0)
                    {
                        _over_ = strip_ver_;
                    }
                    else
                    {
                        _over_.MergeWith(strip_ver_);
                    }
                }
                if (kk == 0)
                {
                    mesh = _over_;
                }
                else
                {
                    mesh.MergeWith(_over_);
                }
            }
            return mesh;
        }
        #endregion
        #region "_sort_lists"
        /// <summary>
        /// Bubble-sorts by outline area, largest first, swapping all five lists together so their
        /// entries stay aligned. Each pass bubbles from the end, and a pass without swaps ends the
        /// sort. Example: areas [1, 4, 2] become [4, 1, 2] after the first pass and [4, 2, 1] after
        /// the second.
        /// </summary>
        private void _sort_lists(List<Area> new_stirrup_area_list,
            List<double[]>
            new_stirrup_bending_bar_list,
            List<double[]> new_stirrup_bending_bar_list_z,
            List<SWMD_Stirrup> new_stirrup_list,
            List<List<BuildingGeometry.Line>> line_list
            )
        {
            int cnt_num__ = new_stirrup_list.Count;
            for (int i = 1; i <= cnt_num__ - 1; i++)
            {
                bool didSwitch = false;
                for (int j = cnt_num__ - 1; j >= i; j--)
                {
                    double x1__ = new_stirrup_area_list[j].GetArea();
                    double x2__ = new_stirrup_area_list[j - 1].GetArea();
                    if (x1__ > x2__)
                    {
                        // _switch_them_
                        didSwitch = true;
                        Area _area_tmp = new_stirrup_area_list[j];
                        new_stirrup_area_list[j] = new_stirrup_area_list[j - 1];
                        new_stirrup_area_list[j - 1] = _area_tmp;
                        double[] _bending_tmp = new_stirrup_bending_bar_list[j];
                        new_stirrup_bending_bar_list[j] = new_stirrup_bending_bar_list[j - 1];
                        new_stirrup_bending_bar_list[j - 1] = _bending_tmp;
                        _bending_tmp = new_stirrup_bending_bar_list_z[j];
                        new_stirrup_bending_bar_list_z[j] = new_stirrup_bending_bar_list_z[j - 1];
                        new_stirrup_bending_bar_list_z[j - 1] = _bending_tmp;
                        SWMD_Stirrup _stirrup_tmp = new_stirrup_list[j];
                        new_stirrup_list[j] = new_stirrup_list[j - 1];
                        new_stirrup_list[j - 1] = _stirrup_tmp;
                        List<BuildingGeometry.Line> _lines_tmp = line_list[j];
                        line_list[j] = line_list[j - 1];
                        line_list[j - 1] = _lines_tmp;
                        //..........................
                    }
                }
                if (!didSwitch) return;
            }
        }
        #endregion
        #region "_get_offset_sign"
        /// <summary>
        /// For corner (y1, z1), counts how many of the other three corners lie beyond it by more
        /// than 0.001 in y, and separately in z. Two or more gives -1, otherwise +1. Example: for a
        /// rectangle (0,0), (1,0), (1,1), (0,1), corner (0,0) gets (-1, -1) and corner (1,1) gets
        /// (+1, +1), so offsets point away from the shape.
        /// </summary>
        private void _get_offset_sign_perimetric(double y1, double z1, double y2, double z2,
            double y3, double z3, double y4, double z4, out int sign_y, out int sign_z)
        {
            double _comparison_Tolerance = 0.001;
            int num_greater_ = 0;
            if (y2 > y1 && Math.Abs(y1 - y2) > _comparison_Tolerance) num_greater_++;
            if (y3 > y1 && Math.Abs(y1 - y3) > _comparison_Tolerance) num_greater_++;
            if (y4 > y1 && Math.Abs(y1 - y4) > _comparison_Tolerance) num_greater_++;
            sign_y = num_greater_ >= 2 ? -1 : 1;
            num_greater_ = 0;
            if (z2 > z1 && Math.Abs(z1 - z2) > _comparison_Tolerance) num_greater_++;
            if (z3 > z1 && Math.Abs(z1 - z3) > _comparison_Tolerance) num_greater_++;
            if (z4 > z1 && Math.Abs(z1 - z4) > _comparison_Tolerance) num_greater_++;
            sign_z = num_greater_ >= 2 ? -1 : 1;
        }
        #endregion
        #region "_locate_bar_diameter"
        /// <summary>
        /// The wall-bar version of the corner lookup returns the first bar within 0.001 in y and z,
        /// or 0 if there is none.
        /// </summary>
        private double _locate_bar_diameter(List<
                          SWMD_BendingBar> bar_list,
                          double y, double z)
        {
            double test_ = 0.001;
            foreach (SWMD_BendingBar bar_ in bar_list)
            {
                if (Math.Abs(bar_.y - y) < test_ &&
                    Math.Abs(bar_.z - z) < test_)
                {
                    return bar_.diameter;
                }
            }
            return 0;
        }
        #endregion
        #endregion
        #endregion
        #region "BE"
        #region "Draw (BE)"
        //................
        struct _CC_Stirrup
        {
            /// <summary>
            /// The column counterpart of _SW_Stirrup, with the same parallel-list layout for column
            /// stirrup and bar types.
            /// </summary>
            internal List<CCMD_Stirrup> new_stirrup_list;
            internal List<List<BuildingGeometry.Line>> new_stirrups_lines_list;
            internal List<double[]> new_stirrup_bending_bar_list;
            internal List<double[]> new_stirrup_bending_bar_list_z;
            internal List<Area> new_stirrup_area_list;
            internal double diam;
        }
        #region "_generateCompleteStirrups"
        /// <summary>
        /// The column counterpart of the wall outline builder, with the same steps (corner lookup,
        /// shape test, offsets, lines, sort by area, Z lift). Only the stirrup and bar types
        /// differ, and the two bodies match step for step.
        /// </summary>
        private _CC_Stirrup _generateCompleteStirrups(List<CCMD_BendingBar> bar_list,
            List<CCMD_Stirrup> stirrup_list, double stirrup_diameter)
        {
            #region "Vars"
            List<CCMD_Stirrup> new_stirrup_list = new List<CCMD_Stirrup>();
            List<List<BuildingGeometry.Line>> new_stirrups_lines_list =
                new List<List<BuildingGeometry.Line>>();
            List<double[]> new_stirrup_bending_bar_list = new List<double[]>();
            List<double[]> new_stirrup_bending_bar_list_z = new List<double[]>();
            List<Area> new_stirrup_area_list = new List<Area>();
            #endregion
            #region "solve original stirrups"
            foreach (CCMD_Stirrup _stirrup in stirrup_list)
            {
                double[] d_ = new double[4];
                d_[0] = _locate_bar_diameter(bar_list,
                   _stirrup.y1, _stirrup.z1);
                d_[1] = _locate_bar_diameter(bar_list,
                    _stirrup.y2, _stirrup.z2);
                d_[2] = _locate_bar_diameter(bar_list,
                    _stirrup.y3, _stirrup.z3);
                d_[3] = _locate_bar_diameter(bar_list,
                    _stirrup.y4, _stirrup.z4);
                double max_needed_diam = Math.Max(Math.Max(d_[0], d_[1]),
                    Math.Max(d_[2], d_[3]));
                var copy = new double[4];
                for (int cnt = 0; cnt <= 3; cnt++)
                {
                    copy[cnt] = d_[cnt];
                    if (copy[cnt] == 0) copy[cnt] = max_needed_diam;
                }
                new_stirrup_bending_bar_list.Add(d_);
                new_stirrup_bending_bar_list_z.Add(copy);
                //............
                List<BuildingGeometry.Line> lines_ = new List<BuildingGeometry.Line>();
                //............
                // now create stirrup and its lines ............
                CCMD_Stirrup _new_stirrup_ = new CCMD_Stirrup();
                double _comparison = 0.0001;
                bool is_rectangle = false;
                if (Math.Abs(_stirrup.z1 + _stirrup.z3) < _comparison &&
                    Math.Abs(_stirrup.z2 - _stirrup.z4) < _comparison)
                {
                    is_rectangle = true;
                }
                bool is_trapezoid___ = false;
                if (Math.Abs(_stirrup.z1 - _stirrup.z2) < _comparison &&
                        Math.Abs(_stirrup.z3 - _stirrup.z4) < _comparison)
                {
                    is_trapezoid___ = true;
                }
                if (Math.Abs(_stirrup.z1 - _stirrup.z4) < _comparison &&
                        Math.Abs(_stirrup.z3 - _stirrup.z2) < _comparison)
                {
                    is_trapezoid___ = true;
                }
                if (is_trapezoid___)
                {
                    double e1_y = 0, e1_z = 0,
                    e2_y = 0, e2_z = 0,
                    e3_y = 0, e3_z = 0,
                    e4_y = 0, e4_z = 0,
                    e1_y_ = 0, e1_z_ = 0;
                    int signyy1__, signzz1__,
                        signyy2__, signzz2__,
                        signyy3__, signzz3__,
                        signyy4__, signzz4__;
                    signyy1__ = signzz1__ = signyy2__ = signzz2__ = signyy3__ =
                        signzz3__ = signyy4__ = signzz4__ = 1;
                    //............
                    e1_y = d_[0] / 2.0 + stirrup_diameter / 2.0;
                    e2_y = d_[1] / 2.0 + stirrup_diameter / 2.0;
                    e3_y = d_[2] / 2.0 + stirrup_diameter / 2.0;
                    e4_y = d_[3] / 2.0 + stirrup_diameter / 2.0;
                    e1_z = copy[0] / 2.0 + stirrup_diameter / 2.0;
                    e2_z = copy[1] / 2.0 + stirrup_diameter / 2.0;
                    e3_z = copy[2] / 2.0 + stirrup_diameter / 2.0;
                    e4_z = copy[3] / 2.0 + stirrup_diameter / 2.0;
                    // extract sign_y
                    _get_offset_sign_perimetric(_stirrup.y1, _stirrup.z1, _stirrup.y2, _stirrup.z2,
                        _stirrup.y3, _stirrup.z3, _stirrup.y4, _stirrup.z4, out signyy1__, out signzz1__);
                    _new_stirrup_.y1 = _stirrup.y1 + signyy1__ * e1_y;
                    _new_stirrup_.z1 = _stirrup.z1 + signzz1__ * e1_z;
                    _get_offset_sign_perimetric(_stirrup.y2, _stirrup.z2, _stirrup.y1, _stirrup.z1,
                        _stirrup.y3, _stirrup.z3, _stirrup.y4, _stirrup.z4, out signyy2__, out signzz2__);
                    _new_stirrup_.y2 = _stirrup.y2 + signyy2__ * e2_y;
                    _new_stirrup_.z2 = _stirrup.z2 + signzz2__ * e2_z;
                    _get_offset_sign_perimetric(_stirrup.y3, _stirrup.z3, _stirrup.y2, _stirrup.z2,
                        _stirrup.y1, _stirrup.z1, _stirrup.y4, _stirrup.z4, out signyy3__, out signzz3__);
                    _new_stirrup_.y3 = _stirrup.y3 + signyy3__ * e3_y;
                    _new_stirrup_.z3 = _stirrup.z3 + signzz3__ * e3_z;
                    _get_offset_sign_perimetric(_stirrup.y4, _stirrup.z4, _stirrup.y2, _stirrup.z2,
                        _stirrup.y3, _stirrup.z3, _stirrup.y1, _stirrup.z1, out signyy4__, out signzz4__);
                    _new_stirrup_.y4 = _stirrup.y4 + signyy4__ * e4_y;
                    _new_stirrup_.z4 = _stirrup.z4 + signzz4__ * e4_z;
                    new_stirrup_list.Add(_new_stirrup_);

                    //...............
                    e1_y_ = stirrup_diameter / 2.0;
                    e1_z_ = stirrup_diameter / 2.0;
                    // As in the wall version, the extra half stirrup diameter on edges 1-2 and 3-4
                    // goes into z when edge 1-2 spans more y than edge 2-3, otherwise into y.
                    if (Math.Abs(_new_stirrup_.y1 - _new_stirrup_.y2) >
                        Math.Abs(_new_stirrup_.y2 - _new_stirrup_.y3))
                    {
                        e1_z_ = 0;
                    }
                    else
                    {
                        e1_y_ = 0;
                    }
                    //.................
                    BuildingGeometry.Line t1_ = new BuildingGeometry.Line(
                     new BuildingBasicStructuralElements.Node(
                         _new_stirrup_.y1
                                 + signyy1__ * e1_y_,
                                 _new_stirrup_.z1 +
                                 signzz1__ * e1_z_
                             ),
                             new BuildingBasicStructuralElements.Node(
                                 _new_stirrup_.y2
                                 + signyy2__ * e1_y_,
                                 _new_stirrup_.z2 + signzz2__ * e1_z_
                             ));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y2,
                                _new_stirrup_.z2),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y3,
                                _new_stirrup_.z3));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                       new BuildingBasicStructuralElements.Node(
                           _new_stirrup_.y3
                                   + signyy3__ * e1_y_,
                                _new_stirrup_.z3 +
                                signzz3__ * e1_z_
                            ),
                           new BuildingBasicStructuralElements.Node(
                               _new_stirrup_.y4
                               + signyy4__ * e1_y_,
                               _new_stirrup_.z4 + signzz4__ * e1_z_
                           ));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                           new BuildingBasicStructuralElements.Node(_new_stirrup_.y4,
                               _new_stirrup_.z4),
                           new BuildingBasicStructuralElements.Node(_new_stirrup_.y1,
                               _new_stirrup_.z1));
                    lines_.Add(t1_);
                }
                else if (is_rectangle)
                {
                    _new_stirrup_.y1 = _stirrup.y1;
                    _new_stirrup_.z1 = _stirrup.z1;
                    _new_stirrup_.y2 = _stirrup.y2;
                    _new_stirrup_.z2 = _stirrup.z2;
                    _new_stirrup_.y3 = _stirrup.y3;
                    _new_stirrup_.z3 = _stirrup.z3;
                    _new_stirrup_.y4 = _stirrup.y4;
                    _new_stirrup_.z4 = _stirrup.z4;
                    new_stirrup_list.Add(_new_stirrup_);
                    BuildingGeometry.Line t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(
                                _new_stirrup_.y1 + d_[0] / 2.0,
                                _new_stirrup_.z1 - d_[0] / 2.0),
                            new BuildingBasicStructuralElements.Node(
                                _new_stirrup_.y2 + d_[1] / 2.0,
                                _new_stirrup_.z2 - d_[1] / 2.0));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(
                                _new_stirrup_.y2 + d_[1] / 2.0,
                                _new_stirrup_.z2 + d_[1] / 2.0),
                            new BuildingBasicStructuralElements.Node(
                                _new_stirrup_.y3 + d_[2] / 2.0,
                                _new_stirrup_.z3 + d_[2] / 2.0));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(
                                _new_stirrup_.y3 - d_[2] / 2.0,
                                _new_stirrup_.z3 + d_[2] / 2.0),
                            new BuildingBasicStructuralElements.Node(
                                _new_stirrup_.y4 - d_[3] / 2.0,
                                _new_stirrup_.z4 + d_[3] / 2.0));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                        new BuildingBasicStructuralElements.Node(
                            _new_stirrup_.y4 - d_[3] / 2.0,
                            _new_stirrup_.z4 - d_[3] / 2.0),
                        new BuildingBasicStructuralElements.Node(
                            _new_stirrup_.y1 - d_[0] / 2.0,
                            _new_stirrup_.z1 - d_[0] / 2.0));
                    lines_.Add(t1_);
                    //.............
                }
                else
                {
                    _new_stirrup_.y1 = _stirrup.y1;
                    _new_stirrup_.z1 = _stirrup.z1;
                    _new_stirrup_.y2 = _stirrup.y2;
                    _new_stirrup_.z2 = _stirrup.z2;
                    _new_stirrup_.y3 = _stirrup.y3;
                    _new_stirrup_.z3 = _stirrup.z3;
                    _new_stirrup_.y4 = _stirrup.y4;
                    _new_stirrup_.z4 = _stirrup.z4;
                    new_stirrup_list.Add(_new_stirrup_);
                    BuildingGeometry.Line t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y1,
                                _new_stirrup_.z1),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y2,
                                _new_stirrup_.z2));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y2,
                                _new_stirrup_.z2),
                            new BuildingBasicStructuralElements.Node(_new_stirrup_.y3,
                                _new_stirrup_.z3));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                        new BuildingBasicStructuralElements.Node(_new_stirrup_.y3,
                            _new_stirrup_.z3),
                        new BuildingBasicStructuralElements.Node(_new_stirrup_.y4,
                            _new_stirrup_.z4));
                    lines_.Add(t1_);
                    t1_ = new BuildingGeometry.Line(
                       new BuildingBasicStructuralElements.Node(_new_stirrup_.y4,
                           _new_stirrup_.z4),
                       new BuildingBasicStructuralElements.Node(_new_stirrup_.y1,
                           _new_stirrup_.z1));
                    lines_.Add(t1_);
                }
                ArrayList _points_ = new ArrayList();
                _points_.Add(new Vector(_new_stirrup_.y1, _new_stirrup_.z1, 0));
                _points_.Add(new Vector(_new_stirrup_.y2, _new_stirrup_.z2, 0));
                _points_.Add(new Vector(_new_stirrup_.y3, _new_stirrup_.z3, 0));
                _points_.Add(new Vector(_new_stirrup_.y4, _new_stirrup_.z4, 0));
                Area _area_tmp_ = Area.MakeArea(_points_);
                new_stirrup_area_list.Add(_area_tmp_);
                //----------------------
                new_stirrups_lines_list.Add(lines_);
            }
            #endregion
            #region "recialculate  for new positions"
            _sort_lists(
                new_stirrup_area_list,
                new_stirrup_bending_bar_list,
                new_stirrup_bending_bar_list_z,
                new_stirrup_list,
                new_stirrups_lines_list
                );
            // Lifts overlapping smaller outlines by one stirrup diameter per overlap found,
            // restarting the scan after each and stopping once the count reaches i.
            for (int i = 0; i < new_stirrup_list.Count; i++)
            {
                double dz___ = 0;
                int num_z_over___ = 0;
                for (int j = 0; j <= i - 1; j++)
                {
                    if (new_stirrup_area_list[i].Overlaps(new_stirrup_area_list[j]))
                    {
                        num_z_over___++;
                        dz___ += stirrup_diameter;
                        for (int k = 0; k < new_stirrup_area_list[i].Polygon.Count; k++)
                        {
                            new_stirrup_area_list[i].Polygon[k].Z = dz___;
                        }
                        for (int k = 0; k < new_stirrups_lines_list[i].Count; k++)
                        {
                            new_stirrups_lines_list[i][k].SNode.Z = dz___;
                            new_stirrups_lines_list[i][k].ENode.Z = dz___;
                        }
                        j = -1;
                    }
                    if (num_z_over___ > i - 1) break;
                }
            }
            #endregion
            return new _CC_Stirrup()
            {
                new_stirrup_area_list = new_stirrup_area_list,
                new_stirrup_bending_bar_list = new_stirrup_bending_bar_list,
                new_stirrup_bending_bar_list_z = new_stirrup_bending_bar_list_z,
                new_stirrup_list = new_stirrup_list,
                new_stirrups_lines_list = new_stirrups_lines_list,
                diam = stirrup_diameter
            };
        }
        #endregion
        #region "_get_stirrup"
        /// <summary>
        /// Turns a column outline set into one merged mesh of 10-sided edge cylinders, exactly as
        /// the wall version does. An empty set returns the initial empty mesh.
        /// </summary>
        private Mesh _get_stirrup(_CC_Stirrup saturos)
        {
            Color _steel_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorReinf;
            Mesh mesh = new Mesh(_steel_Col);
            List<CCMD_Stirrup> new_stirrup_list = new List<CCMD_Stirrup>();
            List<List<BuildingGeometry.Line>> new_stirrups_lines_list =
                new List<List<BuildingGeometry.Line>>();
            List<double[]> new_stirrup_bending_bar_list = new List<double[]>();
            List<double[]> new_stirrup_bending_bar_list_z = new List<double[]>();
            List<Area> new_stirrup_area_list = new List<Area>();
            new_stirrup_list = saturos.new_stirrup_list;
            new_stirrups_lines_list = saturos.new_stirrups_lines_list;
            double diam = saturos.diam;
            for (int kk = 0; kk < new_stirrup_list.Count; kk++)
            {
                Mesh _over_ = new Mesh(_steel_Col);
                for (int i = 0; i < new_stirrups_lines_list[kk].Count; i++)
                {
                    BuildingGeometry.Line line_ = new_stirrups_lines_list[kk][i];
                    Mesh strip_ver_ = new Mesh(_steel_Col);
                    strip_ver_.MakeCylinder(diam / 2, line_.Length(), 10);
                    strip_ver_.RotateY(90.0);
                    double ysga_azimuth___ = line_.Direction.AngleInXY();
                    strip_ver_.RotateZ(ysga_azimuth___);
                    strip_ver_.Move(line_.SNode.X, line_.SNode.Y, line_.SNode.Z);
                    if (i == 0)
                    {
                        _over_ = strip_ver_;
                    }
                    else
                    {
                        _over_.MergeWith(strip_ver_);
                    }
                }
                if (kk == 0)
                {
                    mesh = _over_;
                }
                else
                {
                    mesh.MergeWith(_over_);
                }
            }
            return mesh;
        }
        #endregion
        #region "_sort_lists"
        /// <summary>
        /// Sorts the column outlines by area, largest first, swapping all five lists together.
        /// </summary>
        private void _sort_lists(List<Area> new_stirrup_area_list,
            List<double[]>
            new_stirrup_bending_bar_list,
            List<double[]> new_stirrup_bending_bar_list_z,
            List<CCMD_Stirrup> new_stirrup_list,
            List<List<BuildingGeometry.Line>> line_list
            )
        {
            int cnt_num__ = new_stirrup_list.Count;
            for (int i = 1; i <= cnt_num__ - 1; i++)
            {
                bool didSwitch = false;
                for (int j = cnt_num__ - 1; j >= i; j--)
                {
                    double x1__ = new_stirrup_area_list[j].GetArea();
                    double x2__ = new_stirrup_area_list[j - 1].GetArea();
                    if (x1__ > x2__)
                    {
                        // _switch_them_
                        didSwitch = true;
                        Area _area_tmp = new_stirrup_area_list[j];
                        new_stirrup_area_list[j] = new_stirrup_area_list[j - 1];
                        new_stirrup_area_list[j - 1] = _area_tmp;
                        double[] _bending_tmp = new_stirrup_bending_bar_list[j];
                        new_stirrup_bending_bar_list[j] = new_stirrup_bending_bar_list[j - 1];
                        new_stirrup_bending_bar_list[j - 1] = _bending_tmp;
                        _bending_tmp = new_stirrup_bending_bar_list_z[j];
                        new_stirrup_bending_bar_list_z[j] = new_stirrup_bending_bar_list_z[j - 1];
                        new_stirrup_bending_bar_list_z[j - 1] = _bending_tmp;
                        CCMD_Stirrup _stirrup_tmp = new_stirrup_list[j];
                        new_stirrup_list[j] = new_stirrup_list[j - 1];
                        new_stirrup_list[j - 1] = _stirrup_tmp;
                        List<BuildingGeometry.Line> _lines_tmp = line_list[j];
                        line_list[j] = line_list[j - 1];
                        line_list[j - 1] = _lines_tmp;
                        //..........................
                    }
                }
                if (!didSwitch) return;
            }
        }
        #endregion
        #region "_locate_bar_diameter"
        /// <summary>
        /// Finds a column bar within 0.001 of (y, z) and returns its diameter, or 0 if there is
        /// none.
        /// </summary>
        private double _locate_bar_diameter(List<
                          CCMD_BendingBar> bar_list,
                          double y, double z)
        {
            double test_ = 0.001;
            foreach (CCMD_BendingBar bar_ in bar_list)
            {
                if (Math.Abs(bar_.y - y) < test_ &&
                    Math.Abs(bar_.z - z) < test_)
                {
                    return bar_.diameter;
                }
            }
            return 0;
        }
        #endregion
        //................
        private Entity SectionRegion1(SectionRegion sectionRegion)
        {
            // The linear element owning the region is taken three Parent levels up. Its section
            // must be a concrete beam section type; otherwise null is returned and callers skip
            // the region.
            BuildingStruct.LinearElement linear_ = (sectionRegion.Parent.Parent.Parent as BuildingStruct.LinearElement);
            Color _concrete_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcRes;
            BuildingKernel.SectionTypeBase tempSectionType = m_informer.GetSection(linear_.Section_ID);
            if (!(tempSectionType is BuildingStruct.Section.ConcreteBeamSectionTypeBase))
            {
                return null;
            }
            var sectionType_ = (tempSectionType
                as BuildingStruct.Section.ConcreteBeamSectionTypeBase);
            // The profile visitor is picked by element kind. Accept fills GeneratedDataOut (the
            // outer boundary) and GeneratedDataIn (a hole, or null), which become the face.
            ViewLayer.Visitor.ConcreteProfileMVPOglVisitor profileVisitor_ = null;
            if (linear_ is StripFoundation)
            {
                profileVisitor_ = m_concrete_strip_profileVisitor;
            }
            else if (linear_ is BuildingStruct.ConcreteBeam)
            {
                profileVisitor_ = m_concrete_beam_profileVisitor;
            }
            else if (linear_ is BuildingStruct.ConcreteColumn)
            {
                profileVisitor_ = m_concrete_column_profileVisitor;
            }
            sectionType_.Profile.Accept(profileVisitor_);
            Mesh region_ = new Mesh();
            Point2D[] outer_ = profileVisitor_.GeneratedDataOut;
            Point2D[][] inner_ = new Point2D[1][];
            inner_[0] = profileVisitor_.GeneratedDataIn;
            if (profileVisitor_.GeneratedDataIn == null)
            {
                region_.MakeFace(outer_, null);
            }
            else
            {
                region_.MakeFace(outer_, inner_);
            }
            // Strip regions are lowered by half the profile height. Beams and strips are turned
            // -90 degrees plus the element's rotation angle; columns are turned 90 degrees only
            // when their profile is lower than it is wide.
            if (linear_ is StripFoundation)
            {
                double half_height_ = sectionType_.Profile.ProfileHeight() / 2.0;
                region_.MoveY(-half_height_);
            }
            if (!(linear_ is BuildingStruct.ConcreteColumn))
            {
                region_.RotateZ(-90);
                region_.RotateZ(-linear_.RotationAngle);
            }
            else
            {
                double width_ = sectionType_.Profile.ProfileUpperWidth();
                double height_ = sectionType_.Profile.ProfileHeight();
                if (height_ < width_)
                {
                    region_.RotateZ(90);
                }
            }
            // After the normal is flipped, the face is extruded by the negative region length,
            // turned -90 degrees about Y, and moved in X to the region's start, so the region runs
            // along X from RegionPosition.X.
            region_.Color = _concrete_Col;
            region_.FlipNormal();
            region_.Extrude(-sectionRegion.Length);
            region_.RotateY(-90);
            region_.MoveX(sectionRegion.RegionPosition.X);
            return region_;
        }
        private Block BlockCopy(object ob)
        {
            // Makes a new block with the same name, holding clones of the source's entities, with
            // LineWeight set again on each clone. Replay adds these copies instead of the cached
            // blocks, so the cached entities themselves stay out of the area.
            Block source_ = (Block)ob;
            Block copy_ = new Block(source_.Name);
            foreach (Entity entity_ in source_.Entities)
            {
                Entity clone_ = (Entity)entity_.Clone();
                clone_.LineWeight = entity_.LineWeight;
                copy_.Entities.Add(clone_);
            }
            return copy_;
        }
        //................
        private void Draw(BE_Design_Object element)
        {
            // Draws a base element: longitudinal and transverse bar layers as repeated bar blocks,
            // then the concrete column stub, the footing slab and, when the profile has a pyramid
            // height, a sloped part joining them. Each bar reference is turned by the element's
            // rotation angle, and that rotation is stored in rot_hash so replay can repeat it.
            __Draw_Data _data;
            object som = element.VisitorContextObjects[GetType()];
            _data = new __Draw_Data();
            //------------------------------
            if (som == null)
            {
                //-------------- Preparation ---------------
                BuildingStruct.BaseElement _b_element = element.M_base;
                BuildingStruct.Section.BaseElementSection
                    _base_elem_sect = (m_informer.GetSection(_b_element.Section_ID)
                    as BuildingStruct.Section.BaseElementSection);
                BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau
                    _profile_ = (_base_elem_sect.Profile
                    as BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau);
                Block bl_ = new Block(_b_element.Name);
                // Bars extend this much past the footing outline on their start side; see x_1 and
                // x_2.
                double _scaling_factor_ = 0.5;
                //----------------- Long ------------------------------------
                if (element.VerificationResults.bending_pass)
                {
                    Color _steel_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorReinf;
                    if (element.VerificationResults.bending_Diam_1 > 0)
                    {
                        // Long bars run along Y, starting at x_1 = -Kz - Lcz/2 - 0.5 with length
                        // Lz + 0.5. Example: Kz 0.6, Lcz 0.4 and Lz 1.6 give x_1 = -1.3, x_2 = 0.8
                        // and a 2.1-long bar. z_0 and y_0 shift result coordinates into the
                        // drawing frame.
                        double x_1 = -_profile_.Kz - _profile_.Lcz / 2.0 - _scaling_factor_;
                        double x_2 = x_1 + _profile_.Lz + _scaling_factor_;
                        double z_0 = _profile_.Htotal - _profile_.Hf;
                        double y_0 = _profile_.Ly / 2.0 - _profile_.Ky - _profile_.Lcy / 2.0;
                        double diam = element.VerificationResults.bending_Diam_1;
                        Mesh res_ = new Mesh(_steel_Col);
                        res_.MakeCylinder(diam / 2, Math.Abs(x_1 - x_2), 10);
                        res_.RotateX(-90);
                        res_.Move(0, x_1, 0);
                        Transformation tr_ = new Transformation();
                        Block _block = new Block("long_bar");
                        _block.Entities.Add(res_);
                        m_Area.Blocks.Add(_block);
                        _data.b_list.Add(_block);
                        // Each bar reference is rotated about Z by the element angle and then
                        // translated by (y + y_0, 0, z - z_0). Both the translation and the
                        // rotation are stored for replay.
                        for (int cnt = 0; cnt < element.VerificationResults.bar_list_1.Count; cnt++)
                        {
                            double bar_y = element.VerificationResults.bar_list_1[cnt].y + y_0;
                            double bar_z = element.VerificationResults.bar_list_1[cnt].z - z_0;
                            tr_.Reset();
                            tr_.RotateZ(_b_element.RotationAngle);
                            tr_.Translate(bar_y, 0, bar_z);
                            BlockReference re_ = new BlockReference(tr_, "long_bar");
                            re_.Selectable = false;
                            m_Area.Entities.Add(re_);
                            _data.re_list.Add(re_);
                            _data.trans_hash.Add(re_, new Vector(bar_y, 0, bar_z));
                            _data.rot_hash.Add(re_, new Vector(0, 0, _b_element.RotationAngle));
                        }
                    }
                    //------------------- Trans ------------------------------------
                    if (element.VerificationResults.bending_Diam_2 > 0)
                    {
                        // Transverse bars run along X over Ly + 0.5, starting at -Ky - Lcy/2 -
                        // 0.5. They are placed by their y, shifted by -y_0, through the second
                        // translation coordinate.
                        double x_1 = -_profile_.Ky - _profile_.Lcy / 2.0 - _scaling_factor_;
                        double x_2 = x_1 + _profile_.Ly + _scaling_factor_;
                        double z_0 = _profile_.Htotal - _profile_.Hf;
                        double t_ = _profile_.Lz - _profile_.Kz - _profile_.Lcz;
                        double y_0 = _profile_.Lz / 2.0 - t_ - _profile_.Lcz / 2.0;
                        double diam = element.VerificationResults.bending_Diam_2;
                        Mesh trans_ = new Mesh(_steel_Col);
                        trans_.MakeCylinder(diam / 2, Math.Abs(x_1 - x_2), 10);
                        trans_.RotateY(90);
                        trans_.Move(x_1, 0, 0);

                        Transformation tr_ = new Transformation();
                        Block _block = new Block("trans_bar");
                        _block.Entities.Add(trans_);
                        m_Area.Blocks.Add(_block);
                        _data.b_list.Add(_block);
                        double lift = 0;
                        // In optimum mode (the flag last set by a strip draw), transverse bars are
                        // lifted by half of both bar diameters minus the mean of diamMax and
                        // diamMin; otherwise the lift is zero. Example: diamMax 0.016, diamMin
                        // 0.012 and diameters 0.014 and 0.012 give -0.014 + 0.013 = -0.001.
                        double midddle = (element.VerificationResults.diamMax + element.VerificationResults.diamMin) / 2.0;
                        double add_le = element.VerificationResults.bending_Diam_1 / 2.0 + element.VerificationResults.bending_Diam_2 / 2.0;
                        lift = -midddle + add_le;
                        if (!optimum) lift = 0;
                        for (int cnt = 0; cnt < element.VerificationResults.bar_list_2.Count; cnt++)
                        {
                            double bar_y = element.VerificationResults.bar_list_2[cnt].y - y_0;
                            double bar_z = element.VerificationResults.bar_list_2[cnt].z - z_0 + lift;
                            tr_.Reset();
                            tr_.RotateZ(_b_element.RotationAngle);
                            tr_.Translate(0, bar_y, bar_z);
                            BlockReference re_ = new BlockReference(tr_, "trans_bar");
                            re_.Selectable = false;
                            m_Area.Entities.Add(re_);
                            _data.re_list.Add(re_);
                            _data.trans_hash.Add(re_, new Vector(0, bar_y, bar_z));
                            _data.rot_hash.Add(re_, new Vector(0, 0, _b_element.RotationAngle));
                        }
                    }
                }

                Color _concrete_Col = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorConcRes;
                //----------------- Main Column -----------
                Mesh sektoro = new Mesh(_concrete_Col);
                // Column stub: an Lcy by Lcz rectangle centred on the origin, turned by the
                // element angle and extruded downward by Htotal - HPyramid - Hf.
                Point2D[] good_one = new Point2D[5];
                good_one[0] = new Point2D(-(_profile_.Lcy / 2.0), -(_profile_.Lcz / 2.0));
                good_one[1] = new Point2D(-(_profile_.Lcy / 2.0), _profile_.Lcz / 2.0);
                good_one[2] = new Point2D(_profile_.Lcy / 2.0, _profile_.Lcz / 2.0);
                good_one[3] = new Point2D(_profile_.Lcy / 2.0, -(_profile_.Lcz / 2.0));
                good_one[4] = good_one[0];
                sektoro.MakeFace(good_one);
                sektoro.RotateZ(_b_element.RotationAngle);
                sektoro.Extrude(-(_profile_.Htotal - _profile_.HPyramid - _profile_.Hf));
                bl_.Entities.Add(sektoro);
                //------------------- Up Pyramid ---------------------
                double cc = _profile_.HPyramid;
                // The slab outline is Ly by Lz, offset from the column by Ky and Kz. For example,
                // its first side runs from -(Lcy/2 + Ky) to Lcy/2 + Ly - Ky - Lcy. It is extruded
                // by -Hf and moved so its top is at -(Htotal - Hf) and its bottom at -Htotal.
                Point2D[] spikiro = new Point2D[5];

                Mesh pyramid_ = new Mesh(_concrete_Col);
                spikiro[0] = new Point2D(-(_profile_.Lcy / 2.0 + _profile_.Ky), -(_profile_.Lcz / 2.0 + _profile_.Kz));
                spikiro[1] = new Point2D(-(_profile_.Lcy / 2.0 + _profile_.Ky), _profile_.Lcz / 2.0 + _profile_.Lz - _profile_.Lcz - _profile_.Kz);
                spikiro[2] = new Point2D(_profile_.Lcy / 2.0 + _profile_.Ly - _profile_.Ky - _profile_.Lcy, _profile_.Lcz / 2.0 + _profile_.Lz - _profile_.Lcz - _profile_.Kz);
                spikiro[3] = new Point2D(_profile_.Lcy / 2.0 + _profile_.Ly - _profile_.Ky - _profile_.Lcy, -(_profile_.Lcz / 2.0) - _profile_.Kz);
                spikiro[4] = spikiro[0];
                pyramid_.MakeFace(spikiro);
                pyramid_.RotateZ(_b_element.RotationAngle);
                pyramid_.Extrude(-_profile_.Hf);
                pyramid_.MoveZ(-(_profile_.Htotal - _profile_.Hf));
                bl_.Entities.Add(pyramid_);
                //...................
                if (cc > 0)
                {
                    // Pyramid: the stub outline at the stub bottom and the slab outline at the
                    // slab top are joined by one quad per side, connecting vertex k to k+1 on both
                    // faces (the last wraps to 0). The slab face closes the shape, and the whole
                    // piece is then turned by the element angle. Both faces must list matching
                    // vertices in the same order.
                    Mesh _pyramidd = new Mesh(_concrete_Col);
                    _pyramidd.MakeFace(good_one);
                    _pyramidd.MoveZ(-(_profile_.Htotal - _profile_.HPyramid - _profile_.Hf));
                    Mesh grid_ = new Mesh(_concrete_Col);
                    grid_.MakeFace(spikiro);
                    grid_.MoveZ(-(_profile_.Htotal - _profile_.Hf));
                    for (int cnt = 0; cnt <= grid_.Vertices.Length - 1; cnt++)
                    {
                        int x0__ = cnt;
                        int xm__ = cnt + 1;
                        if (cnt == grid_.Vertices.Length - 1) xm__ = 0;
                        Point3D a_ = new Point3D(_pyramidd.Vertices[x0__].X,
                            _pyramidd.Vertices[x0__].Y,
                            _pyramidd.Vertices[x0__].Z
                            );
                        Point3D d_ = new Point3D(_pyramidd.Vertices[xm__].X,
                            _pyramidd.Vertices[xm__].Y,
                            _pyramidd.Vertices[xm__].Z
                            );
                        Point3D c_ = new Point3D(grid_.Vertices[xm__].X,
                            grid_.Vertices[xm__].Y,
                            grid_.Vertices[xm__].Z
                            );
                        Point3D dd_ = new Point3D(grid_.Vertices[x0__].X,
                            grid_.Vertices[x0__].Y,
                            grid_.Vertices[x0__].Z
                            );
                        Quad filo_ = new Quad(a_, d_, c_, dd_, _concrete_Col);
                        _pyramidd.MergeWith(filo_);
                    }
                    _pyramidd.MergeWith(grid_);
                    _pyramidd.RotateZ(_b_element.RotationAngle);
                    bl_.Entities.Add(_pyramidd);
                }
                //..........................
                Transformation tr_1 = new Transformation();
                tr_1.Reset();
                BlockReference bl_re_ = new BlockReference(tr_1, _b_element.Name);
                bl_re_.Selectable = false;
                m_Area.Blocks.Add(bl_);
                m_Area.Entities.Add(bl_re_);
                _data.b_list.Add(bl_);
                _data.re_list.Add(bl_re_);
                //.........................
                double zfin = 0;
                // The element block's reference is stored with zero translation and no rotation
                // entry.
                _data.trans_hash.Add(bl_re_, new Vector(0, 0, zfin));
                element.UpdateCO(som, _data, this);
                //.....................
            }
            else
            {
                // Replay mirrors the build: the cached blocks are copied in, and each reference is
                // recreated with its stored rotation and translation.
                _data = (som as __Draw_Data);
                //-----------------
                foreach (Block bl_ in _data.b_list)
                {
                    m_Area.Blocks.Add(BlockCopy(bl_));
                }
                foreach (BlockReference bl_re_ in _data.re_list)
                {
                    Transformation tr_ = null;
                    tr_ = new Transformation();
                    // rot_hash gives null for references without a rotation (the element block),
                    // so only bar references get RotateX, RotateY and RotateZ, called before
                    // Translate as when they were built.
                    if (_data.rot_hash[bl_re_] != null)
                    {
                        Vector rott = (_data.rot_hash[bl_re_] as Vector);
                        tr_.RotateX(rott.X);
                        tr_.RotateY(rott.Y);
                        tr_.RotateZ(rott.Z);
                    }
                    Vector pos = (_data.trans_hash[bl_re_] as Vector);
                    tr_.Translate(pos.X, pos.Y, pos.Z);
                    BlockReference re_ = new BlockReference(tr_, bl_re_.BlockName);
                    m_Area.Entities.Add(re_);
                }
            }
        }
        #endregion
        #endregion
        //************************************

        private class __Draw_Data
        {
            /// <summary>
            /// The per-element record passed to UpdateCO. It holds the blocks to re-add, the
            /// references to recreate, and per-reference translation, rotation (base elements only)
            /// and diameter id text (strip bars only), all keyed by the original BlockReference
            /// objects.
            /// </summary>
            public List<Block> b_list = new List<Block>();
            public List<BlockReference> re_list = new List<BlockReference>();
            public Hashtable trans_hash = new Hashtable();
            public Hashtable rot_hash = new Hashtable();
            public Hashtable condition_hash = new Hashtable();
        }
        //**************************************
    }
    #endregion
}
