/*
 * Prepares shear-wall design input from the current instant analysis results and runs the concrete
 * shear-wall design for each wall of the active building. ULS and ULA combinations are gathered
 * once in the constructor, and every later step depends on them. For each wall, PrepareData builds
 * a dsShearWallDesignInput data set from material and database coefficients, eigen periods, zone
 * heights and per-combination mesh results. Run keeps walls whose stored input XML still equals
 * freshly prepared data and stocks their files through DeleteAllExceptFor. It then either links
 * each remaining wall to an identical data set already seen, or writes its XML and calls
 * ConcreteDesignProcesor. ResultsAreCurrent, GetRunName and GetOutputFileName resolve and check
 * the files of a wall's self or related run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Environment = System.Environment;
using System.IO;

using BasicOperations.Point2D;

using BuildingApp;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.Operations;
using BuildingKernel;
using BuildingKernel.Database_Access;
using BuildingStruct;
using BuildingStruct.Section;
using BuildingStruct.Material;

using AnalysisManagement;
using AnalysisManagementKernel;

using BasicOperations;

using ConcreteDesigner;
using ConcreteDesigner.ShearWalls;

using BuildingShell.Run;

namespace BuildingShell.RunAnalysis.ConcreteDesign.Walls
{
    public class ShearWallDesign_Model : IShearWallDesignCalculationHandler
    {
        /// <summary>
        /// Instant results source; its setter also rebuilds m_eigen_fac, so both always come from
        /// the same adapter.
        /// </summary>
        private InstantResultsFacade m_fac;
        /// <summary>
        /// Supplies the critical periods Tcrit_xx and Tcrit_yy used for every wall's Txx and Tyy.
        /// </summary>
        private IEigenModesModel m_eigen_fac;
        private Construction m_con;
        /// <summary>
        /// Used only by Run to request selection of each wall as it is designed.
        /// </summary>
        private BasicOperations.IRequestManager m_rm;
        /// <summary>
        /// ULS combinations followed by ULA combinations; stays empty when results were not current
        /// at construction, and then no wall gets load rows.
        /// </summary>
        private List<Instant_Combination> combin_list;
        /// <summary>
        /// True when at least one ULA combination exists; with quake enabled and this false,
        /// PrepareData and Run refuse to proceed.
        /// </summary>
        private bool m_has_ula_combins;
        
        #region construction
        /// <summary>
        /// Setting the facade rebuilds the eigen-modes facade from its adapter through an `as` cast
        /// to ResultsAdapter, so the two facades cannot drift apart.
        /// </summary>
        public InstantResultsFacade Fac
        {
            get { return m_fac; }
            set
            {
                m_fac = value;
                m_eigen_fac = new EigenModesModelFacade( m_fac.Adapter as ResultsAdapter );
            }
        }
    
        /// <summary>
        /// Chains to the three-argument constructor with a facade built over
        /// construction.InstantSuccessfullyRun.
        /// </summary>
        public ShearWallDesign_Model(Construction construction, BasicOperations.IRequestManager rm)
        : this(construction, rm, new InstantResultsFacade(construction.InstantSuccessfullyRun))
        {
        }

        public ShearWallDesign_Model(Construction construction, BasicOperations.IRequestManager rm, InstantResultsFacade fac)
        {
            m_con = construction;
            m_rm = rm;
            // Goes through the property, not the field, so m_eigen_fac is created before anything
            // reads it.
            Fac = fac;

            combin_list = new List<Instant_Combination>();
            // Combinations are loaded only while results are current; otherwise combin_list stays
            // empty and m_has_ula_combins stays false.
            if (m_fac.Results_are_current)
            {
                combin_list = (List<Instant_Combination>)m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
                List<Instant_Combination> ula_combins = (List<Instant_Combination>)m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULA);
                // ULA combinations come after the ULS ones, so load rows in each wall's data set
                // follow that same order.
                combin_list.AddRange(ula_combins);

                m_has_ula_combins = ula_combins != null && ula_combins.Count > 0;
                // Only a message is broadcast here and construction still completes; the same
                // condition makes PrepareData return null and Run stop later.
                if (!m_has_ula_combins && construction.QuakeInfo.UseQuake)
                {
                    MessageBroadcaster.AddMessage(
                        m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_ULACOMBINATIONS_WALL"),
                        MESSAGE_TYPE.ERROR);
                }
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Returns a filled data set, or null when results are stale or quake is on without ULA
        /// combinations; callers treat null as "cannot run this wall".
        /// </summary>
        private dsShearWallDesignInput PrepareData(ShearWall _wall)
        {
            if (!m_fac.Results_are_current || (!m_has_ula_combins && m_con.QuakeInfo.UseQuake)) return null;

            dsShearWallDesignInput ds = new dsShearWallDesignInput();
            // Both helpers fill tables of the same data set: first the single general row and the
            // rods table, then the wall, zone and load tables.
            prepareGenaralInfo(_wall, ds);
            prepareWallInfo(_wall, ds);
            return ds;
        }

        /// <summary>
        /// Collects material, code and seismic parameters into one tblGeneralInformation row and
        /// lists the available bar diameters in tblRods.
        /// </summary>
        private void prepareGenaralInfo(ShearWall _wall, dsShearWallDesignInput ds)
        {
            #region general parameters
            string workingDirectory = DirectoriesManager.Instance.ShearWallDesign_Path;
            double gamma_c = m_con.gamma_c;
            double gamma_s = m_con.gamma_s;
            MaterialConcrete matConcrete = (MaterialConcrete)m_con.Informer.GetMaterial(_wall.Material_ID);
            MaterialReinforcement matReinf = (MaterialReinforcement)m_con.Informer.GetMaterial(_wall.Reinf_Material_ID);
            // Every coefficient below is looked up by the position of the concrete's strength
            // class in this list.
            ArrayList concStrengthClass = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            double fck = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(concStrengthClass.IndexOf(matConcrete.StrengthClass), "fck");
            double fctm = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(concStrengthClass.IndexOf(matConcrete.StrengthClass), "fctm");
            double n = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(concStrengthClass.IndexOf(matConcrete.StrengthClass), "N");
            double ac = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(concStrengthClass.IndexOf(matConcrete.StrengthClass), "Ac");
            // Design code is passed as a number: the EC norm maps to 0, any other norm to 1.
            int designCode = m_con.ConcreteDesignData.CDD_Norm == BuildingApp.ConcreteDesign.CDD_Norm.EC ? 0 : 1;
            // WithoutKrat maps to 0, any other diagram choice to 1.
            int ecDiagramRule = m_con.ConcreteDesignData.CDD_EC_Diagram == BuildingApp.ConcreteDesign.CDD_EC_Diagram.WithoutKrat ? 0 : 1;
            double ec_k = m_con.ConcreteDesignData.CDD_ec_k;
            double ec_euk = m_con.ConcreteDesignData.CDD_ec_euk;
            bool CalculateFullOperationLoads = m_con.ConcreteDesignData.CDD_CalculateFullOperationLoads;
            
            double fctk005 = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(concStrengthClass.IndexOf(matConcrete.StrengthClass), "fctk005");
            // Derived shear value: with fctk005 = 2.0 and gamma_c = 1.5, trd = 0.25 * 2.0 / 1.5 ≈
            // 0.333.
            double trd = 0.25 * fctk005 / gamma_c;

            ArrayList concReinStrengthClass = DatabaseFacade.Instance.GetConcreteReinfSteelGradeValues();
            // The steel fsk is looked up by the position of the reinforcement grade in the grade
            // list, the same way as the concrete coefficients.
            double fsk = DatabaseFacade.Instance.GetConcreteReinforcingSteelGradefsk(concReinStrengthClass.IndexOf(matReinf.Grade));
           
            double ecy = matConcrete.Ecy;
            double ecu = matConcrete.Ecu;
            double esu = matReinf.Esu;
            int linear_to_nodal_transformation_enum = (int)m_con.ConcreteDesignData.CDD_SW_LinearToNodal_Transformation_Type;
            double Es = matReinf.E;
            string Identifier = _wall.Name;
            
            bool has_quake = m_con.QuakeInfo.UseQuake;
            // Ground category already shifted by one; see _get_ground_type.
            int ground_enum = _get_ground_type(m_con);
            double Tcrit_xx = m_eigen_fac.Tcrit_xx;
            double Tcrit_yy = m_eigen_fac.Tcrit_yy;
            // Math.Cos and Math.Sin treat this angle as radians.
            double angle_xy = _wall.GetAngleInXY();
            // Periods are projected onto the wall's orientation: at angle 0, Txx = Tcrit_xx and
            // Tyy = Tcrit_yy; at π/2, cos is 0 and sin is 1, so Txx = Tcrit_yy and Tyy = Tcrit_xx.
            double Txx = Tcrit_xx * Math.Cos(angle_xy) + Tcrit_yy * Math.Sin(angle_xy);
            double Tyy = Tcrit_yy * Math.Cos(angle_xy) + Tcrit_xx * Math.Sin(angle_xy);

            dsShearWallDesignInput.tblGeneralInformationRow dr = ds.tblGeneralInformation.NewtblGeneralInformationRow();
            dr.workingDirectory = workingDirectory;
            dr.gamma_c = gamma_c;
            dr.gamma_s = gamma_s;
            dr.fck = fck;
            dr.fsk = fsk;
            dr.Es = Es;
            dr.ecu = ecu;
            dr.ecy = ecy;
            dr.esu = esu;
            // The enum-like values go into the data set as ushort columns, so each must fit in
            // 0..65535.
            dr.linear_to_nodal_transformation_enum = (ushort) linear_to_nodal_transformation_enum;
            dr.Identifier = Identifier;
            dr.n = n;
            dr.ac = ac;
            dr.Design_Code = (ushort) designCode;
            dr.ec_DiagramRule = (ushort) ecDiagramRule;
            dr.bLoadsOperationMode = CalculateFullOperationLoads;
            dr.ec_euk = ec_euk;
            dr.ec_k = ec_k;
            dr.trd = trd;
            dr.has_quake = has_quake;
            dr.ground_enum_ec8 = ground_enum;
            dr.Txx = Txx;
            dr.Tyy = Tyy;

            // Only one general row is added per data set.
            ds.tblGeneralInformation.AddtblGeneralInformationRow(dr);
            #endregion

            #region available linear reinforcement
            // One tblRods row per diameter entry, keyed by the dictionary key; an empty dictionary
            // leaves the table empty.
            Dictionary<string, double> rodsDiameters = DatabaseFacade.Instance.GetShearWallReinforcementsDiameters();
            foreach (string key in rodsDiameters.Keys)
            {
                dsShearWallDesignInput.tblRodsRow rodRow = ds.tblRods.NewtblRodsRow();
                rodRow.id = key;
                rodRow.diameter = rodsDiameters[key];
                ds.tblRods.AddtblRodsRow(rodRow);
            }
            #endregion
        }

        /// <summary>
        /// Fills one wall row, one zone row per height segment, and, for each accepted combination,
        /// a load row with one data row per result point.
        /// </summary>
        private void prepareWallInfo(ShearWall _wall, dsShearWallDesignInput ds)
        {
            // The section is cast to ShearWallSectionType; its thickness becomes h, while b is the
            // wall's top length.
            ShearWallSectionType ssec = (ShearWallSectionType)m_con.Informer.GetSection(_wall.Section_ID);
            dsShearWallDesignInput.tblWallRow wallRow = ds.tblWall.NewtblWallRow();
            wallRow.id = _wall.Name;
            wallRow.b = _wall.GetTopLength();
            wallRow.h = ssec.Thickness;
            wallRow.a1 = _wall.A1;
            wallRow.a2 = _wall.A2;
            wallRow.cover_columns = _wall.Cover_columns;
            wallRow.cover_web     = _wall.Cover_web;
            wallRow.reinforcements_type_enum = (ushort)ssec.Reinforcements_type;
            wallRow.stirrups_type_enum = (ushort)ssec.Stirrups_type;
            wallRow.lamda   = ssec.Lamda;
            wallRow.lamda_c1_hor  = ssec.Lamda_c1_hor;
            wallRow.lamda_c1_ver  = ssec.Lamda_c1_ver;
            wallRow.lamda_c2_hor  = ssec.Lamda_c2_hor;
            wallRow.lamda_c2_ver  = ssec.Lamda_c2_ver;
            ds.tblWall.AddtblWallRow(wallRow);

            // Supplies the zone heights (Distance_list) and the critical height Hcrit that decide
            // which zones are critical.
            Operation_WallDesign op_wall_design = new Operation_WallDesign(m_con.Informer,_wall);
            List<double> distance_list = op_wall_design.Distance_list;
            double hcrit = op_wall_design.Hcrit;
            double lhcrit = 0;
            // lhcrit holds the height accumulated below the current zone. A zone is critical when
            // lhcrit plus half its height, capped at 3, does not exceed hcrit. With heights 3, 3,
            // 4 and hcrit 5: 0+1.5 ≤ 5 is critical, 3+1.5 ≤ 5 is critical, and 6+2 > 5 is not.
            for (int zone_ord = 0; zone_ord < distance_list.Count; zone_ord++)
            {
                double half_dist = Math.Min(3d, distance_list[zone_ord] / 2);
                bool crit_zone = ( lhcrit + half_dist <= hcrit);
                
                dsShearWallDesignInput.tblZoneRow zoneRow = ds.tblZone.NewtblZoneRow();
                // Zone ids are the wall name plus a 1-based suffix, e.g. "W1-1", "W1-2", matching
                // ord.
                string newId = _wall.Name + "-" + (zone_ord + 1).ToString();
                zoneRow.id = newId;
                zoneRow.wallId = _wall.Name;
                zoneRow.height = distance_list[zone_ord];
                zoneRow.isCritical = crit_zone;
                zoneRow.isBase = _wall.Wall_type == PLACEMENT_TYPE.BASE;
                zoneRow.ord = (ushort)(zone_ord + 1);
                ds.tblZone.AddtblZoneRow(zoneRow);
                // Accumulated only after the row is written, so each zone's test uses the height
                // below it.
                lhcrit += distance_list[zone_ord];
            }

            // Shared counter across all combinations, so tblLoadData ids are unique within the
            // whole data set.
            int loadDataId = 0;
            BuildingApp.BuildingStruct.MeshedModel wallMesh = _wall.MeshedData;
            foreach (Instant_Combination combination in combin_list)
            {
                // A combination for which _addCombin returns false gets no load row and no data
                // rows.
                if (_addCombin(combination) == false) continue;

                dsShearWallDesignInput.tblLoadRow loadRow = ds.tblLoad.NewtblLoadRow();
                loadRow.id = combination.DisplayName;
                // Only ULA combinations are flagged as seismic; ULS ones are not.
                loadRow.isSeismic = combination.LimitState == INSTANT_LIMIT_STATE.ULA;
                loadRow.wallId = _wall.Name;
                ds.tblLoad.AddtblLoadRow(loadRow);

                List<Point2D> Fx, Fy, Fz, Mx, My, Mz;
                // Each result list holds points whose X is the position along the wall and whose Y
                // is the value; the six lists are read in parallel by index.
                Fx = (List<BasicOperations.Point2D.Point2D>)m_fac.GetMeshedModelResults(wallMesh, combination.Name, RESULT_TYPE.Fx);
                Fy = (List<BasicOperations.Point2D.Point2D>)m_fac.GetMeshedModelResults(wallMesh, combination.Name, RESULT_TYPE.Fy);
                Fz = (List<BasicOperations.Point2D.Point2D>)m_fac.GetMeshedModelResults(wallMesh, combination.Name, RESULT_TYPE.Fz);
                Mx = (List<BasicOperations.Point2D.Point2D>)m_fac.GetMeshedModelResults(wallMesh, combination.Name, RESULT_TYPE.Mx);
                My = (List<BasicOperations.Point2D.Point2D>)m_fac.GetMeshedModelResults(wallMesh, combination.Name, RESULT_TYPE.My);
                Mz = (List<BasicOperations.Point2D.Point2D>)m_fac.GetMeshedModelResults(wallMesh, combination.Name, RESULT_TYPE.Mz);

                // The point count comes from Fx, so the other five lists must have at least as
                // many entries at matching positions.
                int count = Fx.Count;
                for (int i = 0; i < count; i++)
                {
                    dsShearWallDesignInput.tblLoadDataRow loadDataRow = ds.tblLoadData.NewtblLoadDataRow();
                    loadDataRow.id = (loadDataId++).ToString();
                    loadDataRow.Fx = Fx[i].Y;
                    loadDataRow.Fy = Fy[i].Y;
                    loadDataRow.Fz = Fz[i].Y;
                    loadDataRow.Mx = Mx[i].Y;
                    loadDataRow.My = My[i].Y;
                    loadDataRow.Mz = Mz[i].Y;
                    loadDataRow.xpos = Fx[i].X;

                    // local_ord becomes 1 when a point shares its X with the previous one, i.e.
                    // the second of two values at one position. Positions 0, 1.5, 1.5, 3 give 0,
                    // 0, 1, 0.
                    int local_ord = 0;
                    if (i > 0)
                    {
                        if (Fx[i].X == Fx[i - 1].X)
                        {
                            local_ord = 1;
                        }
                    }
                    loadDataRow.local_ord = local_ord;   
                    // Links the data row to its load row through the combination's DisplayName,
                    // the same value used as loadRow.id.
                    loadDataRow.loadId = combination.DisplayName;
                    ds.tblLoadData.AddtblLoadDataRow(loadDataRow);
                }
            }
        }

        private bool _addCombin(Instant_Combination combination)
        {
            return true;
        }
        #endregion
        #region IShearWallDesignCalculationHandler
        /// <summary>
        /// Checks in order: instant results are current, the output file exists, the wall can run,
        /// and the stored input matches freshly prepared data. The first failure returns false;
        /// silent suppresses the messages.
        /// </summary>
        public bool ResultsAreCurrent(ModelComponent comp, bool silent)
        {
            // instant results are not available
            if (!m_fac.Results_are_current) 
            {
                if (!silent) MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_SHEARWALLNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
                return false;
            }

            // model wall
            ShearWall _wall = comp as ShearWall;

            // out file with results is missing
            string output_name = GetOutputFileName(_wall);
            if (!File.Exists(output_name))
            {
                if (!silent) MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_SHEARWALLNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
                return false;
            }

            // This failure returns false without a message, even when silent is false.
            if ( !( new Operation_WallDesign( m_con.Informer, _wall ) ).Can_run_wall )
            {
                return false;
            }

            dsShearWallDesignInput wallDs = null;
            // The prepared data set is filled by ref but not used here; only the comparison result
            // matters.
            bool ret = checkResultsAreCurrent(_wall, ref wallDs);
            if (!ret && !silent) MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_SHEARWALLNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
            return ret;
        }

        /// <summary>
        /// The output path is built from GetRunName, so a related wall resolves to the file of the
        /// wall it shares results with.
        /// </summary>
        public string GetOutputFileName(ModelComponent comp)
        {
            ShearWall _wall = comp as ShearWall;

            return DirectoriesManager.Instance.GetShearWallDesign_OutputFileName(GetRunName(_wall));
        }

        /// <summary>
        /// Related walls take the name from GetRelativeName; self walls whose run succeeded use
        /// their own name; any other wall gets an empty string.
        /// </summary>
        public string GetRunName(ModelComponent comp)
        {
            ShearWall _wall = comp as ShearWall;

            // wall related to some other wall
            if (_wall.ShearWallRunData.MD_Type == MD_TYPE.RELATED)
            {
                return _wall.ShearWallRunData.GetRelativeName();
            }
            else
            {
                // self run and run was ok
                if ((_wall.ShearWallRunData.MemberDesign_Info as MD_InfoSelf).IsRun)
                {
                    return _wall.Name;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns true only when the output file exists, fresh data can be prepared, and the
        /// stored input XML equals it; wallDs receives the fresh data set whenever PrepareData ran,
        /// even if the result is false.
        /// </summary>
        private bool checkResultsAreCurrent(ShearWall _wall, ref dsShearWallDesignInput wallDs)
        {
            // out file with results is missing
            string output_name = GetOutputFileName(_wall);
            if (!File.Exists(output_name)) return false;

            // prepare data
            wallDs = PrepareData(_wall);
            if (wallDs == null) return false;

            dsShearWallDesignInput testWallDs = new dsShearWallDesignInput();
            // The stored input is located by run name, so a related wall is compared against the
            // input of the wall it points to.
            string wallInputFileName = DirectoriesManager.Instance.GetShearWallDesign_InputFileName(GetRunName(_wall));
            if (File.Exists(wallInputFileName))
            {
                testWallDs.ReadXml(wallInputFileName);

                dsShearWallDesignInput_InfoProvider wallInfoTest =
                    new dsShearWallDesignInput_InfoProvider(testWallDs);

                return (wallInfoTest.EqualsTo(wallDs));
            }

            // With no stored input file, the results are treated as not current.
            return false;
        }
        #endregion
        /// <summary>
        /// Only the Errors state blocks a run; any other state returned by PerformErrorChecks lets
        /// it go on.
        /// </summary>
        private bool CheckValidity()
        {
            RunValidityChecker

            checker = new RunValidityChecker( m_con );

            RUN_CHECK_STATE 
            state = checker.PerformErrorChecks();

            if ( state == RUN_CHECK_STATE.Errors )
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates, keeps walls whose stored results still match, stocks their files, then
        /// designs every other non-base wall, reusing identical data sets as related runs. Returns
        /// true once the loop ends, even if individual walls failed.
        /// </summary>
        public bool Run()
        {
            if (CheckValidity() == false) return false;

            if (!m_fac.Results_are_current || (
                !m_has_ula_combins && m_con.QuakeInfo.UseQuake))
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_CUR_INSTANT_RES"), MESSAGE_TYPE.ERROR);
                return false;    
            }

            MessageBroadcaster.AddMessage(
                m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STARTINGRUN"),
                MESSAGE_TYPE.INFORMATION);

            ArrayList arInputDS = new ArrayList();

            // Changes the process-wide current directory before any file work.
            Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir);
            // A job that has never been saved has no working file name, so the run stops with a
            // warning.
            if (DirectoriesManager.Instance.WorkingFileName == "")
            {
                MessageBroadcaster.AddMessage(
                    m_con.Mediator.ResourcesAccess.GetResourceString("MSG_JOBNOTSAVED"),
                    MESSAGE_TYPE.WARNING);
                return false;
            }

            int wallCount = m_con.ActiveBuilding.ShearWalls.NumberOfChildren;

            ArrayList arCurrentJobsNames = new ArrayList();
            MessageBroadcaster.AddMessage(
                m_con.Mediator.ResourcesAccess.GetResourceString("MSG_PERFORMING_PRECHECK"),
                MESSAGE_TYPE.INFORMATION);

            #region check for current results and ...
            // Pre-check pass: base walls and walls not of SELF type are skipped. Walls whose
            // stored input still equals fresh data are kept by name, and their data sets are kept
            // for comparison.
            for (int i = 0; i < wallCount; i++)
            {
                ShearWall _con_WALL = (ShearWall)m_con.ActiveBuilding.ShearWalls[i];
                if (_con_WALL.Wall_type == 
                    BuildingApp.PLACEMENT_TYPE.BASE) continue;

                if (_con_WALL.ShearWallRunData.MD_Type != BuildingApp.BuildingStruct.Creature.RunInfo.MD_TYPE.SELF) continue;

                dsShearWallDesignInput wallDs = null;
                bool ret = checkResultsAreCurrent(_con_WALL, ref wallDs);
                if (ret)
                {
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + _con_WALL.Name, MESSAGE_TYPE.INFORMATION);
                    arCurrentJobsNames.Add(_con_WALL.Name);
                    arInputDS.Add(wallDs);
                }
            }
            // Rebuilds the design directory so only the kept walls' files remain. If that fails,
            // both lists are cleared and every non-base wall is designed again.
            bool bOk = DeleteAllExceptFor(arCurrentJobsNames);
            if (!bOk)
            {
                arInputDS.Clear();
                arCurrentJobsNames.Clear();
            }
            #endregion
            #region actual run ...
            // Second pass: every non-base wall not kept above is prepared and either related to an
            // equal data set or run.
            for (int i = 0; i < wallCount; i++)
            {
                ShearWall _con_WALL = (ShearWall)m_con.ActiveBuilding.ShearWalls[i];
                if (_con_WALL.Wall_type == BuildingApp.PLACEMENT_TYPE.BASE) continue;

                if (arCurrentJobsNames.Contains(_con_WALL.Name) == true)
                    continue;

                MessageBroadcaster.AddMessage(
                    m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + _con_WALL.Name,
                    MESSAGE_TYPE.INFORMATION);
                
                // Selection is requested before preparing data so the wall being designed is the
                // one selected.
                m_rm.RequestSelection(_con_WALL.Name);

                dsShearWallDesignInput wallDs = PrepareData(_con_WALL);
                if (wallDs == null)
                {
                    MessageBroadcaster.AddMessage(
                        m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + _con_WALL.Name,
                        MESSAGE_TYPE.ERROR);

                    // A wall without data is marked as self and not run, so GetRunName gives it no
                    // file name.
                    _con_WALL.ShearWallRunData.MakeSelf(false, false);
                    continue;
                }
                
                dsShearWallDesignInput_InfoProvider wallInfo =
                    new dsShearWallDesignInput_InfoProvider(wallDs);
                bool isRun = false;
                // arInputDS holds kept data sets and those run earlier in this loop, so identical
                // walls are computed once and later ones become related to the first.
                foreach (dsShearWallDesignInput ds in arInputDS)
                {
                    if (wallInfo.EqualsTo(ds))
                    {
                        _con_WALL.ShearWallRunData.MakeRelated(ds.GetDataSetIdentifier(), false);
                        isRun = true;
                        break;
                    }
                }
                                    
                if (!isRun)
                {
                    // A wall that is run itself writes its input under its own name, which
                    // GetRunName later returns for it.
                    String wallInputFileName = DirectoriesManager.Instance.GetShearWallDesign_InputFileName(_con_WALL.Name);
                    wallDs.WriteXml(wallInputFileName);

                    RES_SHELL_WALL_PROCESS runRes = ConcreteDesignProcesor.ProcessShearWallCollection(wallInputFileName);
                    // Errors are only reported; the wall is still marked as self-run, and its data
                    // set is added for comparison, whatever runRes is.
                    _publishPossibleErrors(runRes, _con_WALL.Name);

                    _con_WALL.ShearWallRunData.MakeSelf(true, false);
                    arInputDS.Add(wallDs);
                }
            }
            #endregion

            MessageBroadcaster.AddMessage(
                m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CALCULATIONFINISHED"),
                MESSAGE_TYPE.INFORMATION);

            return true;
        }

        #region run related ...
        /// <summary>
        /// Silent on the no-error code; otherwise posts the unable-to-run message, a details line,
        /// and the tab-indented error text.
        /// </summary>
        private void _publishPossibleErrors(RES_SHELL_WALL_PROCESS runRes, string name)
        {
            if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_NOERROR)
            {
                return;
            }

            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + name, MESSAGE_TYPE.ERROR);

            string mssg = "\t" + _get_error_str(runRes);
            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_Details"), MESSAGE_TYPE.INFORMATION);
            MessageBroadcaster.AddMessage(mssg, MESSAGE_TYPE.INFORMATION);
        }

        /// <summary>
        /// Maps each result code to a resource key spelled like the enum member; a code not listed
        /// leaves the key as an empty string.
        /// </summary>
        private string _get_error_str(RES_SHELL_WALL_PROCESS runRes)
        {
            string res_str = "";
            if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY)
            {
                res_str = "RES_SHELL_WALL_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER)
            {
                res_str = "RES_SHELL_WALL_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_COVER_DIST_LESS_MIN)
            {
                res_str = "RES_SHELL_WALL_PROCESS_COVER_DIST_LESS_MIN";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_APPEND_DATA_TO_OUTPUT)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_APPEND_DATA_TO_OUTPUT";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_COVER_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_COVER_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_DESIGN_CODE_TYPE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_DESIGN_CODE_TYPE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_FLOORS_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_FLOORS_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_FOUND_CONSTRUCTION_MIN_MAX_REINFORCEMENT)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_FOUND_CONSTRUCTION_MIN_MAX_REINFORCEMENT";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_GEOMETRY_INPUT_DATA)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_GEOMETRY_INPUT_DATA";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_INPUT_REINFORCEMENT_WEIGHTS)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_INPUT_REINFORCEMENT_WEIGHTS";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_INTERNAL)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_INTERNAL";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_LOADS_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_LOADS_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_MAT_STEEL_INPUT_DATA)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_MAT_STEEL_INPUT_DATA";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_OUTPUT_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_OUTPUT_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_REINFORCEMENT_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_REINFORCEMENT_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_REINFORCEMENT_TOPOLOGY)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_REINFORCEMENT_TOPOLOGY";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_REINFORCEMENT_TYPE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_REINFORCEMENT_TYPE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_SECTION_INPUT_TABLE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_SECTION_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_SELECTION_TYPE_FROM_LINES_TO_BARS)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_SELECTION_TYPE_FROM_LINES_TO_BARS";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_STEEL_DIAGRAM_TYPE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_STEEL_DIAGRAM_TYPE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_STIRRUPS_TYPE)
            {
                res_str = "RES_SHELL_WALL_PROCESS_ERROR_STIRRUPS_TYPE";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_BENDING_REINFORCEMENT_REGULATIONS)
            {
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_BENDING_REINFORCEMENT_REGULATIONS";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_BIAXIAL_BENDING)
            {
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_BIAXIAL_BENDING";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION)
            {
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION";
            }
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_CREATE_REINFORCEMENT)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_CREATE_REINFORCEMENT";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_CREATE_SECTION)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_CREATE_SECTION";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_CREATE_VERTICES_POSITIONS)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_CREATE_VERTICES_POSITIONS";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_CREATION_BARS_FROM_LINES)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_CREATION_BARS_FROM_LINES";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_FOUND_LEFT_COLUMN_REINFORCEMENT_POSITIONS)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_FOUND_LEFT_COLUMN_REINFORCEMENT_POSITIONS";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_FOUND_RIGHT_COLUMN_REINFORCEMENT_POSITIONS)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_FOUND_RIGHT_COLUMN_REINFORCEMENT_POSITIONS";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_FOUND_WEB_REINFORCEMENT_POSITIONS)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_FOUND_WEB_REINFORCEMENT_POSITIONS";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_GEOMETRIC_CONSTRAINS)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_GEOMETRIC_CONSTRAINS";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_LINES_TO_BARS_CONVERSION)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_LINES_TO_BARS_CONVERSION";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_SET_INITIAL_REINFORCEMENT)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_SET_INITIAL_REINFORCEMENT";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING)
                res_str =  "RES_SHELL_WALL_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_SET_PARAMETERS_FOR_SHEARING)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_SET_PARAMETERS_FOR_SHEARING";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_SHEARING)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_SHEARING";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION)
                res_str = "RES_SHELL_WALL_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION)
                res_str = "RES_SHELL_WALL_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_UNABLE_CALCULATE_CONSTRUCTION_MIN_MAX_REINFORCEMENT)
                res_str = "RES_SHELL_WALL_PROCESS_UNABLE_CALCULATE_CONSTRUCTION_MIN_MAX_REINFORCEMENT";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_UNDEFINED_INPUT_XML)
                res_str = "RES_SHELL_WALL_PROCESS_UNDEFINED_INPUT_XML";
            else if (runRes == RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_FAILED_INITIALIZE_DATA)
                res_str = "RES_SHELL_WALL_PROCESS_FAILED_INITIALIZE_DATA";

            // If the resource lookup throws, the enum member's own name is shown instead.
            try
            {
                return m_con.Mediator.ResourcesAccess.GetResourceString(res_str);
            }
            catch (Exception)
            {
                return runRes.ToString();
            }
        }

        /// <summary>
        /// Clears the temp directory, moves the whole design directory into it, and moves back four
        /// files per kept name: output, input, internal output and internal input. It then deletes
        /// the temp directory.
        /// </summary>
        private bool DeleteAllExceptFor(ArrayList arNames)
        {
            string aDir = DirectoriesManager.Instance.ShearWallDesign_Path;
            string tmpDir = DirectoriesManager.Instance.ShearWallDesign_Path_Tmp;

            // Any exception during the deletes or moves is caught and reported as a warning, and
            // the method returns false. Moves already made are not undone.
            try
            {
                Directory.Delete(tmpDir, true);
                Directory.Move(aDir, tmpDir);

                foreach (string a in arNames)
                {
                    string from = DirectoriesManager.Instance.GetShearWallDesign_OutputFileName_Tmp(a);
                    string to = DirectoriesManager.Instance.GetShearWallDesign_OutputFileName(a);
                    File.Move(from, to);
                    from = DirectoriesManager.Instance.GetShearWallDesign_InputFileName_Tmp(a);
                    to =   DirectoriesManager.Instance.GetShearWallDesign_InputFileName(a);
                    File.Move(from, to);
                    from = DirectoriesManager.Instance.GetInternalShearWallDesign_OutputFileName_Tmp(a);
                    to =   DirectoriesManager.Instance.GetInternalShearWallDesign_OutputFileName(a);
                    File.Move(from, to);
                    from = DirectoriesManager.Instance.GetInternalShearWallDesign_InputFileName_Tmp(a);
                    to =   DirectoriesManager.Instance.GetInternalShearWallDesign_InputFileName(a);
                    File.Move(from, to);
                }
                Directory.Delete(tmpDir, true);
            }
            catch
            {
                MessageBroadcaster.AddMessage(
                    m_con.Mediator.ResourcesAccess.GetResourceString("MSG_ERROR_STOCKING_CURRENT_JOBS"),
                    MESSAGE_TYPE.WARNING);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the ground category from EC8 or EAK2003 quake data and adds one. For any other
        /// quake type the default 1 yields 2; a category whose int value is 0 yields 1.
        /// </summary>
        private int _get_ground_type(Construction con)
        {
            // taken from quake data categories
            BuildingApp.Quake.QuakeData quake = con.QuakeInfo;

            int quake_ground_ret_val = 1;
            if (quake is BuildingApp.Quake.QuakeDataEC8)
            {
                quake_ground_ret_val = (int)(quake as BuildingApp.Quake.QuakeDataEC8).GroundCategory;
            }
            else if (quake is BuildingApp.Quake.QuakeDataEAK2003)
            {
                quake_ground_ret_val = (int)(quake as BuildingApp.Quake.QuakeDataEAK2003).GroundCategory;
            }
            return (quake_ground_ret_val + 1);
        }
        #endregion
    }
}
