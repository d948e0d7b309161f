/*
 * Gathers, per slab, the beam segments recorded from intersection info, then spreads each slab's
 * total loads over those segments by length share. Call Backup_info for each intersection and then
 * DoWork; Clear empties the gathered data, which DoWork leaves in place. For every segment, DoWork
 * adds distributed loads to automatic loading cases: concrete self-weight for composite slabs,
 * permanent and live always, and snow when the beam's manager reports it. Each force goes along
 * local Y, is transformed into the beam's axes, and every non-zero component becomes its own
 * distributed load.
 */
using System;
using System.Collections.Generic;
using BuildingStruct;
using BuildingKernel;

using BuildingGeometry;
using BuildingShell.Elements;
using BuildingShell.Classes.Elements;
using BasicOperations;
using BuildingShell.Classes;
using BuildingMath;
using BuildingApp;
using BuildingApp.BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Loadings;
using Global_Classes;
using Vector3D = BuildingMath.Math.Vector3D;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    /// <summary>
    /// Value type, so Contains compares all fields (both points, beam and percentage) instead of
    /// the reference. The percentage is 0 until DoWork sets it.
    /// </summary>
    struct Unassigned_Details
    {
        public IPoint p1;
        public IPoint p2;
        public Beam beam;
        public Double percentage;

        public Unassigned_Details(IPoint _p1, IPoint _p2, Beam b)
        {
            p1 = _p1; p2 = _p2; beam = b;
            percentage = 0.0;
        }
    }    

    class UnassignedLoadsManager
    {
        private BuildingApplication application;
        private Construction construction;
        private Resourcer m_rm; 
        private LoadName_Generator lcName_gen;

        /// <summary>
        /// Created on the first Backup_info call; DoWork returns at once while it is still null.
        /// </summary>
        private IDictionary<Slab, IList<Unassigned_Details>> _unassigned_list;

        public UnassignedLoadsManager(BuildingApplication app, LoadName_Generator lcg)
        {
            application = app;
            construction = application.Document.Construction as Construction;
            m_rm = construction.Mediator.ResourcesAccess; 
            lcName_gen = lcg;
        }

        internal void Clear()
        {
            if (_unassigned_list != null)
                _unassigned_list.Clear();
        }

        /// <summary>
        /// A slab name that the construction cannot resolve is ignored. Otherwise x1 and x2 are
        /// absolute distances along the beam line, turned into points.
        /// </summary>
        internal void Backup_info(Beam beam, BuildingShell.Classes.Detailed_IntersectionInfo info)
        {
            if (_unassigned_list == null)
                _unassigned_list = new Dictionary<Slab, IList<Unassigned_Details>>();

            ModelComponent modelComponent = construction.Informer.GetConstructionItem(info.slab_name);

            if (modelComponent == null)
                return;

            Slab slab = modelComponent as Slab;

            List<Unassigned_Details> slab_list = null;

            if (!_unassigned_list.ContainsKey(slab))
            {
                slab_list = new List<Unassigned_Details>();
                _unassigned_list.Add(slab, slab_list);
            }
            else
                slab_list = _unassigned_list[slab] as List<Unassigned_Details>;


            IPoint p1 = beam.Line.GetPointToDistanceAbsolute(info.x1);
            IPoint p2 = beam.Line.GetPointToDistanceAbsolute(info.x2);

            // The same slab, beam and end points recorded twice produce one entry, because all
            // fields match while percentage is still 0.
            Unassigned_Details det = new Unassigned_Details(p1, p2, beam);
            if (!slab_list.Contains(det))
                slab_list.Add(det);
        }

        internal void DoWork()
        {
            if (_unassigned_list == null)
                return;

            foreach (Slab slab in _unassigned_list.Keys)
            {
                MessageBroadcaster.AddMessage(
                        m_rm.GetResourceString("IDS_ProcessingElement") + slab.Name,
                        MESSAGE_TYPE.INFORMATION);

                // Segment lengths are summed first because every share is a fraction of this
                // total.
                Double sum_len = 0.0;
                IList<Unassigned_Details> slab_list = _unassigned_list[slab];

                foreach (Unassigned_Details det in slab_list)
                {
                    Line l = new Line(det.p1, det.p2);
                    sum_len += l.Length();
                }

                // A slab whose segments all have zero length is skipped, which also avoids
                // dividing by zero below.
                if (sum_len == 0)
                    continue;

                //вычисляем адрес на который приходится доля сил
                for (Int32 k = 0; k < slab_list.Count; k++)
                {
                    // The struct is copied out, so the new percentage must be written back into
                    // the list. Example: segments of length 2 and 6 get shares 0.25 and 0.75.
                    Unassigned_Details det = slab_list[k];
                    Line l = new Line(det.p1, det.p2);
                    Double cur_len = l.Length();
                    Unassigned_Details n_det = 
                        new Unassigned_Details(det.p1, det.p2, det.beam);
                    n_det.percentage = cur_len / sum_len;
                    slab_list[k] = n_det;
                }

                String description = _makeUnassignedDescription(slab.Name);

                Double concrete_SW = 0.0;
                // Abs keeps the area positive whatever sign GetArea returns.
                Double slab_area = slab.Area.GetArea();
                slab_area = Math.Abs(slab_area);

                if (slab is CompositeSlab)
                {
                    CompositeSlab composite_slab = slab as CompositeSlab;
                    Double g_sw = Operation_InternalRegulationLoads
                        .GetSlabConcreteSelfWeight(construction, composite_slab);
                    concrete_SW = g_sw * slab_area;
                }

                // Each total is (slab value + extra) times area. Example: 2.0 + 0.5 on an area of
                // 40 gives 100, so a segment with share 0.25 receives 25.
                Double other_g = (Operation_InternalRegulationLoads.GetSlabG() + slab.XtraG) * slab_area;
                Double other_q = (Operation_InternalRegulationLoads.GetSlabQ(slab) + slab.XtraQ) * slab_area;
                Double other_snow = (Operation_InternalRegulationLoads.GetSlabSnow(construction, slab) + slab.XtraSn) * slab_area;

                foreach (Unassigned_Details det in slab_list)
                {

                    // The manager is used only for the snow check; a beam of any other type gets
                    // no manager and therefore no snow load.
                    IBeamManager manager = null;
                    if (det.beam is CompositeBeam)
                        manager = new CompositeBeamManager(construction, det.beam as CompositeBeam);
                    else if (det.beam is SteelBeam)
                        manager = new SteelBeamManager(construction, det.beam as SteelBeam);
                    else if (det.beam is ConcreteBeam)
                        manager = new ConcreteBeamManager(construction, det.beam as ConcreteBeam);

                    if (slab is CompositeSlab)
                    {
                        AutomaticLinearLoadingCase concreteSWLoadingCase =
                            getAutomaticLoadingCase(AutoLoadingCaseType.ConcreteSelfWeight, det.beam);
                        _makeCorrectUnassignedDistributed(concreteSWLoadingCase, det,
                            det.percentage * concrete_SW, description, slab.Area);
                    }

                    AutomaticLinearLoadingCase otherLoadingCaseG =
                        getAutomaticLoadingCase(AutoLoadingCaseType.Permanent, det.beam);
                    AutomaticLinearLoadingCase otherLoadingCaseQ =
                        getAutomaticLoadingCase(AutoLoadingCaseType.Live, det.beam);
                    AutomaticLinearLoadingCase otherLoadingCaseSnow = null;

                    // The snow case is fetched only when needed, so beams without snow get no snow
                    // loading case.
                    Boolean hasSn = manager != null && manager.HasSnowLoad();
                    if (hasSn)
                        otherLoadingCaseSnow = getAutomaticLoadingCase(AutoLoadingCaseType.Snow, det.beam);

                    _makeCorrectUnassignedDistributed(otherLoadingCaseG, det, det.percentage * other_g, description, slab.Area);
                    _makeCorrectUnassignedDistributed(otherLoadingCaseQ, det, det.percentage * other_q, description, slab.Area);

                    if (hasSn)
                        _makeCorrectUnassignedDistributed(otherLoadingCaseSnow, det, det.percentage * other_snow, description, slab.Area);
                }
            }
        }

        /// <summary>
        /// Three candidate loads are built, one per axis, but only those with a non-zero component
        /// are named, added to the case and filled. The rest are dropped.
        /// </summary>
        private void _makeCorrectUnassignedDistributed(LoadingCase load_case, Unassigned_Details det,
            Double force, String description, Area sl_area)
        {
            DistributedLoad dist_load_x =
                    (DistributedLoad)StructuralElementsFactory.CreateDistributedLoad(construction, DIRECTION.X, load_case, "dummy_x");
            DistributedLoad dist_load_y =
                   (DistributedLoad)StructuralElementsFactory.CreateDistributedLoad(construction, DIRECTION.Y, load_case, "dummy_y");
            DistributedLoad dist_load_z =
                   (DistributedLoad)StructuralElementsFactory.CreateDistributedLoad(construction, DIRECTION.Z, load_case, "dummy_z");

            Double correction_angle = LoadingCase_Operations.GetCorrectionAngle(sl_area, det.beam.Line, det.beam.RotationAngle);

            // The force is placed on Y and expressed in the beam's local system using the beam
            // line and its rotation angle.
            Vector3D vec = Line.TransformToLocalCoordinateSystem(new Vector3D(0.0, force, 0.0),
                det.beam.Line, det.beam.RotationAngle, Line.XAXISLINE, 0.0, false);

            // Components are compared with zero within the tolerance for UFORLEN units, so tiny
            // rounding leftovers create no load.
            if (CCS_Math.CompareDouble(vec.X, 0.0, DERIVATIVE_PHYSICAL_UNITS.UFORLEN) != COMPARISON.EQUAL)
            {
                dist_load_x.Name = _getDistName();
                addComponent(dist_load_x, load_case);
                dist_load_x.Description = description;
                _fillUnassignedLoadData(dist_load_x, det, vec.X);
            }

            if (CCS_Math.CompareDouble(vec.Y, 0.0, DERIVATIVE_PHYSICAL_UNITS.UFORLEN) != COMPARISON.EQUAL)
            {
                dist_load_y.Name = _getDistName();
                addComponent(dist_load_y, load_case);
                dist_load_y.Description = description;
                _fillUnassignedLoadData(dist_load_y, det, vec.Y);
            }
            if (CCS_Math.CompareDouble(vec.Z, 0.0, DERIVATIVE_PHYSICAL_UNITS.UFORLEN) != COMPARISON.EQUAL)
            {
                dist_load_z.Name = _getDistName();
                addComponent(dist_load_z, load_case);
                dist_load_z.Description = description;
                _fillUnassignedLoadData(dist_load_z, det, vec.Z);
            }
        }

        private DistributedLoad _makeUnassignedConcreteSWDistributed(AutomaticLinearLoadingCase loading_case,
            Unassigned_Details det, Double force, String description)
        {
            DistributedLoad load =
                (DistributedLoad)StructuralElementsFactory
                .CreateDistributedLoad(construction, DIRECTION.Y, loading_case, _getDistName());

            addComponent(load, loading_case);

            load.Description = description;

            _fillUnassignedLoadData(load, det, force);

            return load;
        }

        /// <summary>
        /// Turns a total force on a segment into a uniform load along the beam.
        /// </summary>
        private void _fillUnassignedLoadData(DistributedLoad load,
            Unassigned_Details det, Double force)
        {
            Double len_s = det.beam.Line.DistenceToSatrtNode(det.p1);
            Double len_e = det.beam.Line.DistenceToSatrtNode(det.p2);

            Double max_len = Math.Max(len_s, len_e);
            Double min_len = Math.Min(len_s, len_e);

            // Uses the unclamped segment length, so the intensity comes from the recorded points
            // even if the end is clamped later.
            Double s_len = Math.Abs(min_len - max_len);

            // Example: points at 1.0 and 4.0 with force 30 give h = 10, position 1.0 and length
            // 3.0.
            Double h = force / s_len;

            load.Height1 = h;
            load.Height2 = h;
            load.Position.X = Math.Round(min_len, Geometry._Decimals_Len_Tolerance);

            // A start that rounds below zero is moved to zero.
            if (load.Position.X < 0.0) load.Position.X = 0.0;

            // The end is clamped to the beam length, so a segment running past the beam end is cut
            // back.
            Double bm_len = _beamLength(det.beam);
            if (max_len > bm_len)
                max_len = bm_len;
            load.Length = Math.Round(max_len - min_len, Geometry._Decimals_Len_Tolerance);
        }

        private Double _beamLength(Beam beam)
        {
            return beam._Length(Geometry._Decimals_Len_High_Tolerance);
        }

        /// <summary>
        /// Builds "&lt;slab name&gt; - " followed by the resource text for STR_UNASSIGNED.
        /// </summary>
        private String _makeUnassignedDescription(String slab_name)
        {
            String des = slab_name;
            des += " - ";

            String t = m_rm.GetResourceString("STR_UNASSIGNED");
            des += t;

            return des;
        }

        /// <summary>
        /// Finds the automatic loading case of the given kind for the element through
        /// LoadingCase_Operations.
        /// </summary>
        private AutomaticLinearLoadingCase getAutomaticLoadingCase(AutoLoadingCaseType autoType, LinearElement linearElement)
        {
            return LoadingCase_Operations.getAutomaticLoadingCase( application, autoType, linearElement);
        }

        /// <summary>
        /// Attaches the load to its loading case through LoadingCase_Operations.
        /// </summary>
        private void addComponent(ModelComponent component, ModelComponent parent)
        {
            LoadingCase_Operations.addComponent(application, component, parent);
        }

        /// <summary>
        /// Names come from the generator passed to the constructor.
        /// </summary>
        private String _getDistName()
        {
            return this.lcName_gen.GetDistName();
        }

        private String _getConcName()
        {
            return this.lcName_gen.GetConcName();
        }
    }
}
