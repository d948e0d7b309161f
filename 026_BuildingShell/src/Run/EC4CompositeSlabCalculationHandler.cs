/*
 * Runs the composite-slab design for every iron-sheet composite slab of the active building and
 * reports whether stored results still match the model. Run first checks the model. It then keeps
 * the stored files of self-designed slabs whose saved input equals a freshly built data set and
 * clears the rest. Each remaining slab gets a dsSlabCollectionEC4 from PrepareSlabData, and is
 * either linked to an equal data set already in the list or written as XML and handed to the
 * composite processor. The Fill* methods share running id counters passed by ref, so
 * PrepareSlabData (one slab) and _generateFullJob (all slabs) fill the same tables in the same
 * way. Result lookups go through GetRunName, which sends related slabs to the slab whose run they
 * share.
 */
using BasicEnums;
using BasicOperations;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;
using BuildingMath.Math;
using BuildingShell.Elements;
using BuildingStruct;
using BuildingStruct.Material;
using BuildingStruct.Section;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace BuildingShell.Run
{
    public class EC4CompositeSlabCalculationHandler : ICalculationHandler
    {
        #region Data Members
        /// <summary>
        /// Run options copied from configuration once, in the constructor. Every slab row gets
        /// them, and minMemberLen also caps the per-slab minimum member length in FillSupportsInfo.
        /// A changed configuration takes effect only in a handler created afterwards.
        /// </summary>
        private RUN_CHOICES choices;
        private Construction m_con;
        /// <summary>
        /// Used only to request selection of the slab currently being run.
        /// </summary>
        private IRequestManager m_rm;
        #endregion

        #region Construction
        public EC4CompositeSlabCalculationHandler(Construction construction, IRequestManager rm)
        {
            m_rm = rm;
            m_con = construction;
            choices.redistribution = ConfigurationAdapter.CompositeAdapter.Redistribution;
            choices.maxMemberLen   = ConfigurationAdapter.CompositeAdapter.MaxMemberLength;
            choices.minMemberLen   = ConfigurationAdapter.CompositeAdapter.MinMemberLength;
            choices.useShearWork   = ConfigurationAdapter.CompositeAdapter.UseWorkOfShear;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Only the Errors state blocks a run; any other check state lets it go on.
        /// </summary>
        private bool CheckValidity()
        {
            RunValidityChecker checker = new RunValidityChecker(m_con);
            RUN_CHECK_STATE runErrorState = checker.PerformErrorChecks();
            if(runErrorState == RUN_CHECK_STATE.Errors)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region ICalculationHandler Members

        public bool Run()
        {
            // Validation comes before any message, directory change or deletion, so an invalid
            // model leaves the slab folders untouched.
            if (!CheckValidity()) return false;
            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STARTINGRUN"), MESSAGE_TYPE.INFORMATION);
  
            ArrayList ds_list = new ArrayList();
            // Later file calls that use relative paths resolve against the basic directory from
            // here on.
            Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir);
            // An unsaved job (empty working file name) stops the run with an error before any slab
            // folder is moved or deleted.
            if (DirectoriesManager.Instance.WorkingFileName == "")
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_JOBNOTSAVED"), MESSAGE_TYPE.ERROR);
                return false;
            }
            // Counts every slab child, composite or not; both loops filter by type themselves.
            int no_member = m_con.ActiveBuilding.Slabs.NumberOfChildren;
            // sl collects the names of slabs whose stored results are kept. ds_list collects the
            // data sets that later slabs are compared against for redundancy, starting with those
            // kept ones.
            ArrayList sl = new ArrayList();
            bool keepallold = true;
            if (keepallold)
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_PERFORMING_PRECHECK"), MESSAGE_TYPE.INFORMATION);

                for (int ii = 0; ii < no_member; ii++)
                {
                    Slab slab = (Slab)m_con.ActiveBuilding.Slabs[ii];
                    if (slab is CompositeSlab)
                    {
                        CompositeSlab cs = slab as CompositeSlab;
                        // Only self-designed slabs can keep their results; related slabs are run
                        // again or relinked in the second loop.
                        if (cs.CompositeSlabRunData.MD_Type == MD_TYPE.SELF)
                        {
                            //No relation
                            //Check the results are current.
                            EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dsSlab2=null;
                            // On success dsSlab2 holds the data set built from the current model,
                            // so the kept entry in ds_list matches the model as it is now.
                            bool isCurrent = checkResultsAreCurrent(cs, ref dsSlab2);
                            if (isCurrent)
                            {
                                sl.Add(slab.Name);
                                ds_list.Add(dsSlab2);
                            }
                        }
                    }
                }
                // Moves the slabs folder aside, brings back only the files of the slabs in sl, and
                // discards the rest.
                bool stocked = DeleteAllExceptFor(sl);                

                //Do not delete etire job since it contains results of failed steel sections.
                if (!stocked)
                {
                    // If stocking failed, nothing counts as kept, so every slab is run again and
                    // none is matched to an old data set.
                    sl.Clear();
                    ds_list.Clear();
                }
                
            }
            else
            {
                Directory.Delete(DirectoriesManager.Instance.EC4_Path_Slabs, true);
            }

            for (int i = 0; i < no_member; i++)
            {
                Slab slab = (Slab)m_con.ActiveBuilding.Slabs[i];
                if (slab is CompositeSlab)
                {
                    CompositeSlab cs = slab as CompositeSlab;
                    // A composite slab's section must be a CompositeSlabSectionType, or this cast
                    // throws.
                    CompositeSlabSectionType st_this = (CompositeSlabSectionType)m_con.Sections[cs.Section_ID];
                    // Composite slabs built any other way are skipped here and get no new run.
                    if (st_this.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
                    {
                        // Slabs whose results were kept are not run again.
                        if (!sl.Contains(slab.Name))
                        { 

                            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + slab.Name, MESSAGE_TYPE.INFORMATION);
                            m_rm.RequestSelection(slab.Name);
                            EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dsSlab = PrepareSlabData(cs);
                            // PrepareSlabData gives null when a supporting beam's width is
                            // unavailable; the slab is skipped with a warning and the loop goes
                            // on.
                            if (dsSlab == null)
                            {
                                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + cs.Name, MESSAGE_TYPE.WARNING);
                                continue;
                            }
                            // check redundancy
                            IDsComparer comparer = DsComparerFactory.GenerateDsSlabComparer(dsSlab);
                            bool existIfRedundancy = false;
                            // Compares against the kept data sets and every data set run earlier
                            // in this loop, and stops at the first equal one. The slab then
                            // becomes related to that data set's result slab and gets no files of
                            // its own. Example: slabs A and B with equal length, supports,
                            // sections and loads; A is run first, and B is only linked to A.
                            foreach (EC4CompositeProc.SlabProc.dsSlabCollectionEC4 ds2 in ds_list)
                            {
                                if (comparer.EqualsTo(ds2))
                                {
                                    existIfRedundancy = true;
                                    cs.CompositeSlabRunData.MakeRelated(ds2.GetResSlabName(), false);
                                    break;

                                }
                            }
                            if (!existIfRedundancy)
                            {
                                // The error file is cleared before each slab, so the messages
                                // broadcast after processing come from this slab's run alone.
                                File.Delete(DirectoriesManager.Instance.CompositeRunErrorFile);
                                #region Save input up
                                {
                                    String filename_str = DirectoriesManager.Instance.GetEC4SlabFileName(cs.Name, false);
                                    // The input XML is saved under the slab's name so a later
                                    // checkResultsAreCurrent can compare the model against what
                                    // produced the result.
                                    String dataset_xml_filename = DirectoriesManager.Instance.GetEC4SlabXmlDataFileName(cs.Name, false);
                                    dsSlab.WriteXml(dataset_xml_filename);
                                }
                                #endregion
                                #region MessageBox
                                // A failed processing step only warns. The slab is still marked
                                // self and its data set still added, so later equal slabs relate
                                // to it.
                                if (!EC4CompositeProc.CompositeProcessor.ProcessSlabCollection(dsSlab, true))
                                {
                                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + cs.Name, MESSAGE_TYPE.WARNING);
                                }
                                #endregion

                                CompositeHelper.BroadCastMessages(DirectoriesManager.Instance.CompositeRunErrorFile);
                                cs.CompositeSlabRunData.MakeSelf(true, false);
                                ds_list.Add(dsSlab);
                            }

                        }
                    }
                }
            }

            // Run has already validated the model, so the full-job file is written without a
            // second check; its result is not used.
            _generateFullJob(false);

            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CALCULATIONFINISHED"), MESSAGE_TYPE.INFORMATION);
            return true;
        }

        /// <summary>
        /// Writes the job's full collection beside the slabs' own inputs: every composite slab
        /// that runs (iron sheet), filled as PrepareSlabData fills one, under running ids and
        /// named after the job. With check, the model is checked first as a run checks it.
        /// False when nothing was written.
        /// </summary>
        public bool _generateFullJob(bool check)
        {
            if (check && !CheckValidity()) return false;
            String name = DirectoriesManager.Instance.JobName;
            EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet = new EC4CompositeProc.SlabProc.dsSlabCollectionEC4();
            dataSet.tblGeneralInfo.Rows.Add(DirectoriesManager.Instance.GetEC4SlabFileName(name, false), name);
            FillGeneralInfo(dataSet);
            // index numbers each slab's slab, section and material rows from 1. The support,
            // temporary support, load case and load counters keep growing across slabs, so rows
            // from different slabs get distinct ids.
            int index = 0, suppId = 0, tempSuppId = 0, lcId = 0, loadId = 0;
            foreach (Slab slab in m_con.ActiveBuilding.Slabs.GetChildren())
            {
                CompositeSlab cs = slab as CompositeSlab;
                if (cs == null || ((CompositeSlabSectionType)m_con.Sections[cs.Section_ID]).ConcreteConstructionMethod != CONSTRUCTION_METHOD.IRON_SHEET)
                    continue;
                CompositeSlabManager man = new CompositeSlabManager(m_con, cs);
                ILine slab_line = FillSlabInfo(dataSet, cs, m_con.ActiveBuilding, man, ++index);
                FillSectionInfo(dataSet, cs, index);
                FillMaterialInfo(dataSet, cs, index);
                // A single unavailable beam width aborts the whole job file, and nothing is
                // written.
                if (!FillSupportsInfo(dataSet, cs, man, slab_line, ref suppId, ref tempSuppId))
                    return false;
                FillLoadingCasesInfo(dataSet, cs, man, slab_line, ref lcId, ref loadId);
            }
            // With no iron-sheet composite slab, no job file is written.
            if (index == 0) return false;
            dataSet.WriteXml(DirectoriesManager.Instance.GetEC4SlabXmlDataFileName(name, false));
            return true;
        }

        private bool DeleteAllExceptFor(ArrayList arNames)
        {
            String dir_ex = DirectoriesManager.Instance.EC4_Path_Slabs;
            String dir_tmp = DirectoriesManager.Instance.EC4_Path_Tmp;
            try
            {
                // The tmp folder is emptied first so the slabs folder can be moved onto its path.
                // A failure in any step below, this one included, lands in the catch.
                Directory.Delete(dir_tmp, true);
                // After this move, each kept slab's result file, input XML and folder are moved
                // from the location given with the flag true back to the one given with false.
                Directory.Move (dir_ex, dir_tmp);
                //and move the task file which need be run later
                foreach (String member_name in arNames)
                {
                    String filename_old = DirectoriesManager.Instance.GetEC4SlabFileName(member_name, true);
                    String filename_new = DirectoriesManager.Instance.GetEC4SlabFileName(member_name, false);
                    File.Move(filename_old, filename_new);
                    filename_old = DirectoriesManager.Instance.GetEC4SlabXmlDataFileName(member_name, true);
                    filename_new = DirectoriesManager.Instance.GetEC4SlabXmlDataFileName(member_name, false);
                    File.Move(filename_old, filename_new);
                    filename_old = DirectoriesManager.Instance.GetEC4SlabDirectoryName(member_name, true);
                    filename_new = DirectoriesManager.Instance.GetEC4SlabDirectoryName(member_name, false);
                    Directory.Move(filename_old, filename_new);

                }
                // Whatever remains under tmp belongs to slabs not in the list and is discarded.
                Directory.Delete(dir_tmp, true);
            }
            catch
            {
                // Files already moved stay where they are. The false result makes Run drop every
                // kept slab and run all of them again.
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_ERROR_STOCKING_CURRENT_JOBS"), MESSAGE_TYPE.ERROR);
                return false;
            }
            return true;

        }

        private EC4CompositeProc.SlabProc.dsSlabCollectionEC4 PrepareSlabData(CompositeSlab cs)
        {
            #region Data Set
            String filename = DirectoriesManager.Instance.GetEC4SlabFileName(cs.Name, false);
            EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet = new EC4CompositeProc.SlabProc.dsSlabCollectionEC4();
            // The general info row holds the slab's own result file name and name;
            // _generateFullJob uses the job name there instead.
            dataSet.tblGeneralInfo.Rows.Add(filename, cs.Name);
            #endregion
            // The manager supplies the line to run, the intersecting beams and walls, and the snow
            // flag used by the fill steps below.
            CompositeSlabManager m_man = new CompositeSlabManager(m_con, cs);
            #region General
            FillGeneralInfo(dataSet);
            #endregion

            #region Slabs
            // Id 1 because this data set holds a single slab. FillSlabInfo must run before
            // FillSupportsInfo, which finds the slab row by name to set its minimum member length.
            ILine slab_line = FillSlabInfo(dataSet, cs, m_con.ActiveBuilding,m_man,1);
            #endregion

            #region Sections
            FillSectionInfo(dataSet, cs, 1);
            #endregion

            #region Materials
            FillMaterialInfo(dataSet, cs, 1);
            #endregion

            #region Supports
            // Counters start at 0 here, so ids in a single-slab data set do not depend on which
            // slabs were filled before it.
            int suppId = 0;
            int tempSuppId = 0;
            if (!FillSupportsInfo(dataSet, cs, m_man, slab_line, ref suppId, ref tempSuppId))
                return null;
            #endregion

            #region LC
            int lcId = 0;
            int loadId = 0;
            FillLoadingCasesInfo(dataSet, cs, m_man, slab_line, ref lcId, ref loadId);
            #endregion

            return dataSet;
        }        

        // We should round every noteworthy double value in order to get right redundancy check.
        private double _rounded_dbl(double d)
        {	

		    // Values up to 0.1, negatives included, become 0; others are rounded to
		    // Geometry._Decimals_Len_Low_Tolerance decimals. Example: 0.05 gives 0 and -2 gives 0.
		    if (d <= 0.1)
		    {
			    return 0;
		    }
            else
            {
                return Math.Round(d, Geometry._Decimals_Len_Low_Tolerance);
            }
	
        }       

        private void FillLoadingCasesInfo(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet, CompositeSlab cs, CompositeSlabManager m_man, ILine slab_line, ref int lcId, ref int loadId)
        {
            // Each nonzero extra load gets its own load case with one distributed load over the
            // whole length; a zero load adds no rows. Example: G = 2, Q = 0, Sn = 1 gives LC1 of
            // type G and LC2 of type Sn, leaving lcId at 2.
            double dead = cs.XtraG;
            double live = cs.XtraQ;
            double snow = cs.XtraSn;
            double len = _rounded_dbl(slab_line.Length());
            if (dead != 0)
            {
                addLoadOfType(dataSet, cs, dead, LOAD_TYPE.G, ref lcId, ref loadId, len);
            }
            if (live != 0)
            {
                addLoadOfType(dataSet, cs, live, LOAD_TYPE.Q, ref lcId, ref loadId, len);
            }
            if (snow != 0)
            {
                addLoadOfType(dataSet, cs, snow, LOAD_TYPE.Sn, ref lcId, ref loadId, len);
            }

        }

        private void addLoadOfType(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet, CompositeSlab cs, double xtra, LOAD_TYPE type, ref int lcId, ref int loadId,double len)
        {
            // Pre-incrementing makes the new case id the one the distributed load below links to,
            // e.g. lcId 2 becomes 3 and the case is named LC3. The last column is true only for Q
            // and Sn.
            dataSet.tblLC.Rows.Add(++lcId, "LC" + lcId, LoadType(type), false, cs.Name, (type == LOAD_TYPE.Q || type == LOAD_TYPE.Sn));
            // The load runs from 0 to the slab length with equal start and end values, so it is
            // uniform over the span.
            dataSet.tblDistributed.Rows.Add(++loadId, "Distributed" + loadId, 0d, _rounded_dbl(len), xtra, xtra, lcId);
        }

        private String LoadType(LOAD_TYPE type)
        {
            switch (type)
            {
                case LOAD_TYPE.G:
                    return "G";
                case LOAD_TYPE.Q:
                    return "Q";
                case LOAD_TYPE.Sn:
                    return "Sn";
                // Any other load type is written as G.
                default:
                    return "G";
            }
        }

        private bool FillSupportsInfo(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet, CompositeSlab cs,CompositeSlabManager manager, ILine aline,ref int suppId,ref int tempSuppId)
        {
            #region Calculated supports

            // Collects support positions along the slab line, later used to derive the minimum
            // member length.
            List<double> arPos = new List<double>();
            CompositeSlabSectionType cst = (CompositeSlabSectionType)m_con.Sections[cs.Section_ID];
            double iSheet_bwc = cst.ISheet_bwc;
            // Beams come first and walls after, so beam supports get the lower ids.
            IList<Beam> arList = manager.GetIntersectingBeamsList();
            IList<ShearWall> arWallList = manager.GetIntersectingWallList();
            IList<ModelComponent> arComp = new List<ModelComponent>();
            foreach (Beam bm in arList)
            {
                arComp.Add(bm);
            }
            foreach (ShearWall w in arWallList)
            {
                arComp.Add(w);
            }
            int iNum = arComp.Count;
            // Starting at the line length lets any support at most that far from the start node
            // become the nearest one.
            double d_min_len = aline.Length();
            int min_id = -1;
            IList<IPoint> arPnts = new List<IPoint>();
            
            for (int i =0 ; i < iNum;i ++)
            {
                IPoint ipnt = null;
                double w = 0;
                ModelComponent comp = arComp[i];
                if (comp is Beam)
                {
                    Beam bm = comp as Beam;
                    w = m_con.Informer.GetBeamWidth(bm);
                    // A width of -1 means the beam width is unavailable; the false result makes
                    // PrepareSlabData give null and _generateFullJob write nothing.
                    if (w == -1) return false;
                    // The beam's line is extended without end, so a beam reaching the slab line
                    // only in extension still yields a point.
                    ipnt = aline.IntersectsLine(bm.Line, Geometry.Type_of_Intersection.Infinite);
                }
                else if (comp is ShearWall)
                {
                    ShearWall w1 = comp as ShearWall;
                    w = m_con.Informer.GetWallWidth(w1);
                    BuildingMath.Math.Geometry3D.TYPE_OF_INTERSECTION isec_type_int = BuildingMath.Math.Geometry3D.TYPE_OF_INTERSECTION.Inside;                             
                    ipnt = w1.Area.TrulyIntersectsLine(aline,ref isec_type_int);

                    // A wall crossing point that lies on the wall's bottom line gives no support.
                    if (w1.GetBottomLine().ContainsPointClose(ipnt))
                    {
                        ipnt = null;
                    }
                }
                if (ipnt != null)
                {
                    // A point already in arPnts, e.g. where a beam and a wall meet the line at the
                    // same place, adds no second support.
                    if (!arPnts.Contains(ipnt))
                    {
                        arPnts.Add(ipnt);
                        Vector3D v = ipnt.V - (aline.SNode.V);
                        double len = v.GetLength();
                        arPos.Add(len);
                        // Position is the rounded distance from the line's start node. Bearing
                        // width is the smaller of the sheet's bwc and the member width; bwc 0.15
                        // with a 0.3 wide beam gives 0.15.
                        dataSet.tblSlabSupports.Rows.Add(++suppId, _rounded_dbl(len), Math.Min(iSheet_bwc, w), false, true, false, cs.Name);
                        double dist = aline.SNode.distancePoint(ipnt);
                        // With <=, a later support at the same distance replaces an earlier one as
                        // the nearest.
                        if ( dist <= d_min_len)
                        {
                            d_min_len = dist;
                            min_id = suppId;
                        }
                    }
                }
            }
            // Column 3 is set only on the support nearest the start node, and only if a support
            // was found. Rows.Find looks up the id given when the row was added.
            if (min_id != -1)
            {
                System.Data.DataRow dr = dataSet.tblSlabSupports.Rows.Find(min_id);
                dr[3] = true;           
                    
            }
            
            
            #endregion

            #region TemporarySupport
            for (int i = 0; i < cs.TemporarySupports.NumberOfChildren; i++)
            {
                // A temporary support's X is taken directly as its distance along the line. The
                // table gets the rounded value and arPos the raw one.
                dataSet.tblSlabTempSupports.Rows.Add(++tempSuppId, _rounded_dbl(((TemporarySupport)cs.TemporarySupports[i]).Position.X), cs.Name);
                arPos.Add(((TemporarySupport)cs.TemporarySupports[i]).Position.X);
            }
            #endregion

            #region Min member length
            //Check minimal length of slabs.
            arPos.Sort();
            // Twice the length is above any real gap, so the first gap found replaces it. Example:
            // positions 0, 3, 4.5 and 9 give a smallest gap of 1.5, halved to 0.75, then capped by
            // choices.minMemberLen.
            double minLen = 2 * aline.Length();
            for (int i = 0; i <= arPos.Count - 2; i++)
            {
                if (arPos[i + 1] - arPos[i] < minLen)
                    minLen = arPos[i + 1] - arPos[i];
            }
            // With fewer than two positions the loop adds nothing, so the result is the smaller of
            // minMemberLen and the line length.
            minLen = Math.Min(choices.minMemberLen, minLen / 2);
            minLen = _rounded_dbl(minLen);
            #endregion

            #region Minimal len setting
            // Overwrites the configured minMemberLen that FillSlabInfo put in the slab row; if
            // that row is missing, nothing is set.
            EC4CompositeProc.SlabProc.dsSlabCollectionEC4.tblSlabRow slabRow = dataSet.tblSlab.FindByid(cs.Name);
            if (slabRow != null)
                slabRow.minMemberL = minLen;
            #endregion

            return true;
        }

        private void FillMaterialInfo(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet, CompositeSlab cs, int index)
        {
            // The slab's material ids must point to these three material types, or the casts
            // throw.
            MaterialConcrete m_conc = (MaterialConcrete)m_con.Materials[cs.Material_ID];
            MaterialReinforcement m_reinf = (MaterialReinforcement)m_con.Materials[cs.ReinfocementsMaterial_ID];
            MaterialSteelSheet m_sheet = (MaterialSteelSheet)m_con.Materials[cs.SteelSheetMaterial_ID];
            // Only the concrete density, thermal and creep values and the material grades come
            // from the model. The other values are passed as fixed numbers. Both densities are
            // mass densities in kg/cm3, the steel's 0.008 beside the concrete's ro.
            dataSet.tblSlabMaterial.Rows.Add(index, 0.00001, 0.3, 210000d, 0.008, m_conc.ro, m_conc.aTl, m_conc.vcElastic, m_conc.vcCracked, m_reinf.Grade, m_sheet.Grade,m_conc.StrengthClass,"S450");
        }

        private void FillSectionInfo(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet, CompositeSlab cs, int index)
        {
            CompositeSlabSectionType cst = (CompositeSlabSectionType)m_con.Sections[cs.Section_ID];
            // Rows.Add is positional, so the argument order must match the column order of
            // tblSlabSection.
            dataSet.tblSlabSection.Rows.Add(index, cs.Name, string.Format("section_{0}", index),
                cst.Thickness, cst.hf, cst.ISheet_H, cst.ISheet_tw, cst.ISheet_bwc, cst.ISheet_bwe, cst.ISheet_t, cst.ISheet_Aeff,
                cst.ISheet_Iy_eff, cst.ISheet_zG_eff, cst.ISheet_m, cst.ISheet_k, cst.ISheet_Mpos, cst.ISheet_Mneg, cst.ArmatureAs1,
                cst.Armature1Pos, cst.ArmatureL1Designation, cst.ArmatureAs2, cst.Armature2Pos, cst.ArmatureL2Designation, cst.ArmatureAs3,
                cst.Armature3Pos, cst.ArmatureL3Designation, cst.Armature_As3_NoOfRods, cst.ArmatureAt1, cst.ArmatureT1Pos, cst.ArmatureT1Designation,
                cst.ArmatureAt2, cst.ArmatureT2Pos, cst.ArmatureT2Designation);
        }

        bool IsRoofSlab(CompositeSlab cs)
        {            
            // Any value other than ROOF makes the slab a floor.
            return ((Slab)cs).Roof_Or_Floor == ROOF_OR_FLOOR.ROOF;
        }

        private ILine FillSlabInfo(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet, CompositeSlab cs, Building building, CompositeSlabManager man, int materialId)
        {
            // This line is returned and becomes the reference for support distances and load
            // lengths.
            ILine line = man.GetLineToRun();
            double length = line.Length();
            String RoofFloor = "roof";
            bool isroof = IsRoofSlab(cs);
            if (!isroof)
                RoofFloor = "floor";
            bool lanrevan = IsLanrevanSlab(cs);
            // Positional row. The snow column is true only for a roof slab in which the manager
            // reports that snow participates. materialId also serves as the slab's row number.
            dataSet.tblSlab.Rows.Add(cs.Name, _rounded_dbl(length), choices.redistribution, choices.useShearWork, RoofFloor, choices.minMemberLen, 
                ((Slab)cs).SlabType, ((Slab)cs).RoofType,choices.maxMemberLen,lanrevan,
                (((Slab)cs).Roof_Or_Floor==ROOF_OR_FLOOR.ROOF)&&(man.SnowParticipates()),materialId,m_con.FireData.Check_fire_slabs);
            return line;
        }

        bool IsLanrevanSlab(CompositeSlab cs)
        {            
            return false;
        }

        private void FillGeneralInfo(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dataSet)
        {
            Building building = m_con.ActiveBuilding;
            // Partial factors, zone and altitude come from the construction and building, so every
            // slab data set carries the same values here.
            dataSet.tblGeneral.Rows.Add(m_con.gamma_m0, m_con.gamma_m1_buckling, m_con.gamma_c,m_con.gamma_s,m_con.gamma_v, building.Zone, building.Altitude);
        }
   
        #endregion



        #region ICalculationHandler Members

        public bool ResultsAreCurrent(ModelComponent comp, bool silent)
        {
            #region check_existence
            // Order of checks: output file present, slab legal, then stored input equal to the
            // current data set. silent suppresses only the warnings.
            CompositeSlab cs = comp as CompositeSlab;            
            String sResFileName = GetOutputFileName(cs);
            if (!File.Exists(sResFileName))
            {
                if( !silent )
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_SLABNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.WARNING);
                return false;
            }
            #endregion
            RunValidityChecker checker = new RunValidityChecker(m_con);
            // An illegal slab is reported as not current without a message.
            if (!checker.IsCompositeSlabLegal(comp as CompositeSlab))
            {
                return false;
            }

            EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dsSlab = null;
            bool isCurrent = checkResultsAreCurrent(cs, ref dsSlab);
            if (!isCurrent && !silent)
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_SLABNOTCURRES") + " : " + comp.Name, MESSAGE_TYPE.WARNING);
            return isCurrent;
        }

        bool checkResultsAreCurrent(CompositeSlab _slab, ref EC4CompositeProc.SlabProc.dsSlabCollectionEC4 slabDs)
        {
            String sResFileName = GetOutputFileName(_slab);
            if (!File.Exists(sResFileName))
            {
                return false;
            }            
           
            // slabDs is filled with the current data set even when the method later returns false;
            // Run uses it only on true.
            slabDs = PrepareSlabData(_slab);
            if (slabDs == null)
                return false;
            
            EC4CompositeProc.SlabProc.dsSlabCollectionEC4 dsSlabOld = new EC4CompositeProc.SlabProc.dsSlabCollectionEC4();
            // The old input is read under the run name, so a related slab is compared with the
            // input of the slab whose result it shares.
            String slabOldInputXml = DirectoriesManager.Instance.GetEC4SlabXmlDataFileName(GetRunName(_slab), false);
            if (File.Exists(slabOldInputXml))
            {
                dsSlabOld.ReadXml(slabOldInputXml);
                //is redundant
                IDsComparer comparer = DsComparerFactory.GenerateDsSlabComparer(dsSlabOld);
                return comparer.EqualsTo(slabDs);
            }
            // A result with no saved input XML is never treated as current.
            return false;
             
        }

        public string GetRunName(ModelComponent comp)
        {

            CompositeSlab cs = comp as CompositeSlab;
            // Related slabs resolve to the slab they are related to; a self slab to its own name
            // only once it has been run; any other slab gives an empty name.
            if (cs.CompositeSlabRunData.MD_Type == MD_TYPE.RELATED)
                return cs.CompositeSlabRunData.GetRelativeName();
            else if ((cs.CompositeSlabRunData.MemberDesign_Info as MD_InfoSelf).IsRun)
                return cs.Name;
            return "";
        }

        public string GetResFileName(ModelComponent comp)
        {

            CompositeSlab cs = comp as CompositeSlab;
            // Built from the run name, so related slabs share the file of the slab they point to.
            return (DirectoriesManager.Instance.GetEC4SlabFileName(GetRunName(cs), false));

        }

        public string GetOutputFileName(ModelComponent comp)
        {
            CompositeSlab cs = comp as CompositeSlab;
            return (DirectoriesManager.Instance.GetEC4SlabOutputFileName(GetRunName(cs)));
        }

        public bool RunForced(IDictionary<string, string> dict, IDictionary<string, string> proposed_dict)
        {
            // Slabs have no forced run; any call throws.
            throw new Exception("No forced run for slabs");
        }

        public IDictionary<string, string> ProposeRunRelations()
        {
            throw new Exception("No forced run for slabs");
        }

        #endregion
    }
}
