/*
 * Builds design input datasets for the building's base elements from current analysis results and
 * runs the external concrete design process on each one. Run drives the flow: it validates the
 * model, keeps elements whose stored input still equals freshly prepared data, and clears
 * everything else from the design folder. For each remaining element it then prepares data with
 * PrepareData and either relates it to an equal dataset already handled or writes an input XML and
 * calls ConcreteDesignProcesor.ProcessBaseCollection. PrepareData fills material, soil and
 * settings rows through prepareGenaralInfo, then geometry and combination loads through
 * prepareBaseInfo, both using the loading case and combination lists cached in the constructor.
 */
using System;
using System.Collections.Generic;
using BuildingKernel;
using BuildingKernel.Database_Access;
using ConcreteDesigner.BaseElements;
using ConcreteDesigner;
using BasicOperations.Point2D;
using BasicOperations;
using System.Collections;
using System.IO;
using BuildingStruct;
using BuildingStruct.Section;
using BuildingStruct.Material;
using AnalysisManagementKernel;
using BuildingApp.BuildingStruct;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D;
using BuildingShell.RunAnalysis.Analysis;

namespace BuildingShell.RunAnalysis.ConcreteDesign.BaseElements
{
    /// <summary>
    /// The loading cases and combinations are captured once at construction, so an instance does
    /// not see results produced later.
    /// </summary>
    public class BaseDesign_Model : IBaseDesignCalculationHandler
    {
        /// <summary>
        /// Results source whose Results_are_current flag gates data preparation, the result checks
        /// and Run.
        /// </summary>
        InstantResultsFacade m_fac;
        Construction m_con;
        IRequestManager m_rm;

        /// <summary>
        /// Run combinations in the order ULS, then SLS, then ULA; it stays empty when results were
        /// not current at construction. Each entry becomes one load row in prepareBaseInfo.
        /// </summary>
        List<Instant_Combination> combin_list;
        /// <summary>
        /// Run loading cases, scanned in prepareBaseInfo for the first G and the first Q case.
        /// </summary>
        List<Instant_LoadingCase> load_list;

        /// <summary>
        /// Replacing the facade does not rebuild combin_list or load_list, which still reflect the
        /// facade given at construction.
        /// </summary>
        public InstantResultsFacade Fac
        {
            get { return m_fac; }
            set { m_fac = value; }
        }
        
        /// <summary>
        /// Creates its own results facade from the construction's successful-run state and passes
        /// it to the full constructor.
        /// </summary>
        public BaseDesign_Model(Construction construction, IRequestManager rm)
            : this(construction, rm, new InstantResultsFacade(construction.InstantSuccessfullyRun))
        {

           
        }

        /// <summary>
        /// Stores the dependencies and fills the lists only when results are current; the casts
        /// require the facade to return List instances.
        /// </summary>
        public BaseDesign_Model(Construction construction, IRequestManager rm, InstantResultsFacade fac)
        {
            m_con = construction;
            m_rm = rm;
            m_fac = fac;

            combin_list = new List<Instant_Combination>();
            load_list = new List<Instant_LoadingCase>();
            if (m_fac.Results_are_current)
            {
                load_list = (List<Instant_LoadingCase>)m_fac.GetRunLoadingCaseList();

                combin_list = (List<Instant_Combination>)m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
                List<Instant_Combination> list2 = (List<Instant_Combination>)m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS);
                // Appending SLS and then ULA after ULS fixes the order in which load rows are
                // later written.
                combin_list.AddRange(list2);
                List<Instant_Combination> list3 = (List<Instant_Combination>)m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULA);
                combin_list.AddRange(list3);
            }
        }

        /// <summary>
        /// Returns a complete input dataset for one element, or null when results are not current
        /// or prepareBaseInfo rejects the element; Run treats null as unable to run.
        /// </summary>
        dsBaseElementsDesignInput PrepareData(BaseElement _base)
        {
            if (!m_fac.Results_are_current)
            {
                return null;
            }

            dsBaseElementsDesignInput ds = new dsBaseElementsDesignInput();
            // General and rod rows are added first, but the whole dataset is dropped if
            // prepareBaseInfo fails.
            prepareGenaralInfo(_base, ds);
            
            bool res = prepareBaseInfo(_base, ds);

            if (!res)
            {
                return null;
            }
            else
            {
                return ds;
            }
        }

        /// <summary>
        /// Fills the single general information row with material, soil, design code and check
        /// settings, then adds one rod row per reinforcement diameter from the database.
        /// </summary>
        void prepareGenaralInfo(BaseElement _base, dsBaseElementsDesignInput ds)
        {
            // The casts assume the three IDs refer to a concrete, a reinforcement and a soil
            // material; any other material type throws InvalidCastException.
            MaterialConcrete mc = (MaterialConcrete)m_con.Informer.GetMaterial(_base.Material_ID);
            MaterialReinforcement mr = (MaterialReinforcement) m_con.Informer.GetMaterial(_base.ReinfMaterial_ID);
            MaterialSoil ms = (MaterialSoil)m_con.Informer.GetMaterial(_base.SoilMaterial_ID);

            // Database coefficients are looked up by position: the index of the material's
            // strength class or grade in these lists selects the row.
            ArrayList arConcreteClass = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            ArrayList arReinforcementGrade = DatabaseFacade.Instance.GetConcreteReinfSteelGradeValues();

            // all directories
            string workingDirectory = DirectoriesManager.Instance.BaseDesign_Path;
            
            // reinforcing elements
            double fsk = DatabaseFacade.Instance.GetConcreteReinforcingSteelGradefsk(arReinforcementGrade.IndexOf(mr.Grade));
            double esu = mr.Esu;
            double Es = mr.E;
            // Partial safety factors come from the construction rather than the material, so all
            // elements share them.
            double gamma_s = m_con.gamma_s;

            // concrete
            double fck = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(arConcreteClass.IndexOf(mc.StrengthClass), "fck");
            double ecu = mc.Ecu;
            double ecy = mc.Ecy;
            double gamma_c = m_con.gamma_c;
            double density_concrete = mc.ro;
            double n = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(arConcreteClass.IndexOf(mc.StrengthClass), "N");
            double fctk005 = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(arConcreteClass.IndexOf(mc.StrengthClass), "fctk005"); ;
            // Derived value 0.25·fctk005/gamma_c; for example fctk005 = 1.8 and gamma_c = 1.5 give
            // 0.25·1.8/1.5 = 0.3.
            double trd = (0.25 * fctk005) / gamma_c;

            // calculation preferences
            int Design_Code = (m_con.ConcreteDesignData.CDD_Norm == BuildingApp.ConcreteDesign.CDD_Norm.EC ? 0 : 1);
            // Like Design_Code above, the diagram rule is coded as 0 for the WithoutKrat choice
            // and 1 otherwise, just as the EC norm gives 0 and any other norm 1.
            int ec_Diagram_Rule = (int)(m_con.ConcreteDesignData.CDD_EC_Diagram == BuildingApp.ConcreteDesign.CDD_EC_Diagram.WithoutKrat ? 0 : 1);
            double ec_k = m_con.ConcreteDesignData.CDD_ec_k;
            double ec_euk = m_con.ConcreteDesignData.CDD_ec_euk;
            bool bLoadsOperationMode = m_con.ConcreteDesignData.CDD_CalculateFullOperationLoads;

            // substituted
            double ac = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(arConcreteClass.IndexOf(mc.StrengthClass), "Ac"); ;
            double soil_maxStress = ms.MaxStress;
            double Esoil = ms.E_soil;
            // Soil type and the mode enums below are shifted by one, so an enum value of 0 is
            // written as 1; the transformation enum on the next line is written unshifted.
            int soil_type_enum = (int)(ms.Soil_type) + 1;
            int linear_to_nodal_transformation_enum = (int)m_con.ConcreteDesignData.CDD_SW_LinearToNodal_Transformation_Type;
            double density_soil = ms.Density_soil;
            double soil_c = ms.C;
            double soil_phi = ms.Phi;
            int mode_stress_distribution_enum = (int)m_con.ConcreteDesignData.ModeStressDistribution + 1;
            int mode_soilFootingCheck_enum = (int)m_con.ConcreteDesignData.ModeSoilFootingCheck + 1;
            int mode_calculateRNd_enum = (int)m_con.ConcreteDesignData.ModeCalculateRNd + 1;
            int mode_EAKcheck_enum = (int)m_con.ConcreteDesignData.ModeEAKCheckl + 1;
            bool calculateSoilWaterPressure = m_con.ConcreteDesignData.CalculateSoilWaterPressure;

            // Seismic zone and building importance get the same +1 shift.
            int seismicZone_enum = (int)m_con.ConcreteDesignData.SeismicZone + 1;
            int buildingImportance_enum = (int)m_con.ConcreteDesignData.BuildingImportance + 1;

            string mIdentifier = _base.Name;

            double k1 = m_con.ConcreteDesignData.Be_k1;
            // psi2 is read for the construction type returned by
            // Operations._get_construction_type.
            double psi = DatabaseFacade.Instance.Get_Psi_Value(_get_construction_type(), BasicEnums.PSI_SELECTOR.Psi2);
            bool has_quake = m_con.QuakeInfo.UseQuake;
            
            // One general row is added per dataset; the ushort casts store the coded enums and
            // flags.
            dsBaseElementsDesignInput.tblGeneralInformationRow row = ds.tblGeneralInformation.NewtblGeneralInformationRow();
            row.workingDirectory = workingDirectory;
            row.fsk = fsk;
            row.esu = esu;
            row.Es = Es;
            row.gamma_s = gamma_s;
            row.fck = fck;
            row.ecu = ecu;
            row.ecy = ecy;
            row.gamma_c = gamma_c;
            row.density_concrete = density_concrete;
            row.n = n;
            row.Design_Code = (ushort)Design_Code;
            row.ec_Diagram_Rule = (ushort)ec_Diagram_Rule;
            row.bLoadsOperationMode = bLoadsOperationMode;
            row.ec_euk = ec_euk;
            row.ec_k = ec_k;
            row.trd = trd;
            row.ac = ac;
            row.soil_maxStress = soil_maxStress;
            row.Esoil = Esoil;
            row.soil_type_enum = (ushort)soil_type_enum;
            row.linear_to_nodal_transformation_enum = (ushort)linear_to_nodal_transformation_enum;
            row.density_soil = density_soil;
            row.soil_c = soil_c;
            row.soil_phi = soil_phi;
            row.mode_stress_distribution_enum = (ushort)mode_stress_distribution_enum;
            row.mode_soilFootingCheck_enum = (ushort)mode_soilFootingCheck_enum;
            row.mode_calculateRNd_enum = (ushort)mode_calculateRNd_enum;
            row.mode_EAKcheck_enum = (ushort)mode_EAKcheck_enum;
            row.calculateSoilWaterPressure = calculateSoilWaterPressure;
            row.seismicZone_enum = (ushort)seismicZone_enum;
            row.buildingImportance_enum = (ushort)buildingImportance_enum;
            row.Identifier = mIdentifier;
            // The four check switches are copied unchanged from the concrete design settings.
            row.check_design = m_con.ConcreteDesignData.Be_design_check;
            row.check_overbalance = m_con.ConcreteDesignData.Be_overbalance_check;
            row.check_sliding = m_con.ConcreteDesignData.Be_sliding_check;
            row.check_soil = m_con.ConcreteDesignData.Be_soil_check;
            row.k1 = k1;
            row.psi2 = psi;
            row.has_quake = has_quake;
            
            ds.tblGeneralInformation.AddtblGeneralInformationRow(row);

            // diameters
            Dictionary<string, double> diameters = DatabaseFacade.Instance.GetBaseElementsReinforcementsDiameters();
            // Each dictionary entry becomes a rod row keyed by its string id, so the table has one
            // row per diameter the database returns.
            foreach (string key in diameters.Keys)
            {
                dsBaseElementsDesignInput.tblRodsRow rodRow = ds.tblRods.NewtblRodsRow();
                rodRow.id = key;
                rodRow.diameter = diameters[key];
                ds.tblRods.AddtblRodsRow(rodRow);
            }
        }

        /// <summary>
        /// Adds the geometry row and one load row per combination. It returns false when the
        /// section is not a Profile3D_Tau, the mesh count is not exactly one, or a needed result
        /// list does not hold exactly one point.
        /// </summary>
        bool prepareBaseInfo(BaseElement _base, dsBaseElementsDesignInput ds)
        {
            BaseElementSection bes= (BaseElementSection)m_con.Informer.GetSection(_base.Section_ID);
            // Only Profile3D_Tau sections are handled; any other profile stops preparation here.
            if (!(bes.Profile is Profile3D_Tau))
            {
                return false;
            }

            Profile3D_Tau profile = bes.Profile as Profile3D_Tau;
            // The element rotation is stored in degrees and converted to radians for the force
            // transformation below.
            double RotAngle = BuildingMath.Geometry.DegToRad(_base.RotationAngle);

            // for design
            double ly = 0, lz = 0, lcy = 0, lcz = 0, ky = 0, kz = 0, Htot = 0, hbase = 0, hPyr = 0, angle_drilling = 0, Rs = 0, Rpy = 0, Rpz = 0, cover = 0;


            ly = profile.Ly;
            lz = profile.Lz;
            lcy = profile.Lcy;
            lcz = profile.Lcz;
            ky = profile.Ky;
            kz = profile.Kz;
            Htot = profile.Htotal;
            hbase = profile.Hf;
            // Height including the pyramid is Hf plus HPyramid; for example Hf 0.6 and HPyramid
            // 0.4 give 1.0.
            hPyr = profile.Hf + profile.HPyramid;
            angle_drilling = profile.AngleDrillingReinforcement;
            cover = profile.Cover;
            
            // Sliding resistances come from the element's sliding data, not from the profile.
            Rs = _base.SlidingData.Rsd;
            Rpy = _base.SlidingData.Rpdy;
            Rpz = _base.SlidingData.Rpdz;
            MeshedModel meshed = _base.MeshedData;
            // Every result list below is read at index 0, so the meshed model must hold exactly
            // one item.
            if (meshed.Count != 1)
            {
                return false;
            }

            // FG and FQ stay 0 when no G or Q loading case exists. Only the first case of each
            // type in load_list is used, and the loop stops once both are found.
            double FG = 0, FQ = 0;
            bool bFG = false, bFQ = false;
            foreach (Instant_LoadingCase lc in load_list)
            {
                if (lc.LcType == INSTANT_LOAD_TYPE.G && !bFG)
                {
                    List<Point2D> resAx = m_fac.GetMeshedModelResults(meshed, lc.Name, RESULT_TYPE.Fz);
                    if (resAx.Count != 1)
                    {
                        return false;
                    }

                    // The load is the Y value of the single result point with its sign reversed.
                    FG = -resAx[0].Y;
                    bFG = true;
                }

                if (lc.LcType == INSTANT_LOAD_TYPE.Q && !bFQ)
                {
                    List<Point2D> resAx = m_fac.GetMeshedModelResults(meshed, lc.Name, RESULT_TYPE.Fz);
                    if (resAx.Count != 1)
                    {
                        return false;
                    }

                    FQ = -resAx[0].Y;
                    bFQ = true;
                }

                if (bFG && bFQ)
                {
                    break;
                }
            }

            // Profile Ky and Kz are written to ky_left and kz_bottom, and lcy and lcz go to lyc
            // and lzc.
            dsBaseElementsDesignInput.tblBaseElementRow rowBase = ds.tblBaseElement.NewtblBaseElementRow();
            rowBase.id = _base.Name;
            rowBase.ly = ly;
            rowBase.lz = lz;
            rowBase.lyc = lcy;
            rowBase.lzc = lcz;
            rowBase.ky_left = ky;
            rowBase.kz_bottom = kz;
            rowBase.H_total = Htot;
            rowBase.h_base = hbase;
            rowBase.h_with_pyramid = hPyr;
            rowBase.angle_drilling = angle_drilling;
            rowBase.Rsd = Rs;
            rowBase.Rpdy = Rpy;
            rowBase.Rpdz = Rpz;
            rowBase.cover = cover;
            rowBase.F_G = FG;
            rowBase.F_Q = FQ;
            ds.tblBaseElement.AddtblBaseElementRow(rowBase);

            foreach (Instant_Combination combin in combin_list)
            {
                // _addCombin accepts every combination, so each cached combination produces a load
                // row.
                if (_addCombin(combin))
                {
                    dsBaseElementsDesignInput.tblLoadRow rowLoad = ds.tblLoad.NewtblLoadRow();

                    rowLoad.id = combin.DisplayName;
                    // The limit state is stored as its numeric enum value.
                    rowLoad.load_category_enum = (ushort)combin.LimitState;
                    rowLoad.baseElementId = _base.Name;
                    // Each coefficient is the factor of the first G or first Q loading case in the
                    // combination, or 0 when there is none.
                    rowLoad.coeff_G = _findCoeffG(combin);
                    rowLoad.coeff_Q = _findCoeffQ(combin);

                    List<Point2D> resForceX = m_fac.GetMeshedModelResults(meshed, combin.Name, RESULT_TYPE.Fx);
                    List<Point2D> resForceY = m_fac.GetMeshedModelResults(meshed, combin.Name, RESULT_TYPE.Fy);
                    List<Point2D> resForceZ = m_fac.GetMeshedModelResults(meshed, combin.Name, RESULT_TYPE.Fz);

                    List<Point2D> resMomentX = m_fac.GetMeshedModelResults(meshed, combin.Name, RESULT_TYPE.Mx);
                    List<Point2D> resMomentY = m_fac.GetMeshedModelResults(meshed, combin.Name, RESULT_TYPE.My);
                    List<Point2D> resMomentZ = m_fac.GetMeshedModelResults(meshed, combin.Name, RESULT_TYPE.Mz);

                    // If a combination's Fx result is not a single point, the whole element is
                    // rejected, and the load table stays partly filled.
                    if (resForceX.Count != 1)
                    {
                        return false;
                    }

                    // As with FG and FQ, each component is the sign-reversed Y of the first result
                    // point.
                    double fx = -resForceX[0].Y;
                    double fy = -resForceY[0].Y;
                    double fz = -resForceZ[0].Y;
                    double mx = -resMomentX[0].Y;
                    double my = -resMomentY[0].Y;
                    double mz = -resMomentZ[0].Y;

                    // now make transformation to base element axis
                    double fx_nat = fx * Math.Cos(RotAngle) + fy * Math.Sin(RotAngle);
                    // Planar forces and moments are rotated into the element's own axes, while the
                    // vertical force and Mz are kept as they are. For RotAngle 90° with fx = 10
                    // and fy = 0, this gives fx_nat = 0 and fy_nat = −10.
                    double fy_nat = fy * Math.Cos(RotAngle) - fx * Math.Sin(RotAngle);
                    double mx_nat = mx * Math.Cos(RotAngle) + my * Math.Sin(RotAngle);
                    double my_nat = my * Math.Cos(RotAngle) - mx * Math.Sin(RotAngle);

                    rowLoad.Rxf = fx_nat;
                    rowLoad.Ryf = fy_nat;
                    rowLoad.Rzf = fz;
                    rowLoad.Mxf = mx_nat;
                    rowLoad.Myf = my_nat;
                    rowLoad.Mzf = mz;

                    ds.tblLoad.AddtblLoadRow(rowLoad);
                }
            }

            return true;
        }

        /// <summary>
        /// Delegates to the shared helper that classifies the construction for the psi lookup.
        /// </summary>
        private BasicEnums.PSI_SOURCE_SELECTOR _get_construction_type()
        {
            return Operations.Operations._get_construction_type(m_con);
        }

        /// <summary>
        /// Returns the factor of the first Q loading case met while enumerating the combination's
        /// keys, or 0 if there is none; with several Q cases only that first one counts.
        /// </summary>
        double _findCoeffQ(Instant_Combination combination)
        {
            foreach (Instant_LoadingCase lc in combination.LoadingCase_dictionary.Keys)
            {
                if (lc.LcType == INSTANT_LOAD_TYPE.Q)
                {
                    return combination.LoadingCase_dictionary[lc];
                }
            }
            return 0;
        }
        /// <summary>
        /// Same search as _findCoeffQ, but for the first G loading case.
        /// </summary>
        double _findCoeffG (Instant_Combination combination)
        {
            foreach (Instant_LoadingCase lc in combination.LoadingCase_dictionary.Keys)
            {
                if (lc.LcType == INSTANT_LOAD_TYPE.G)
                {
                    return combination.LoadingCase_dictionary[lc];
                }
            }
            return 0;
        }

        /// <summary>
        /// Filter for load rows; it accepts every combination.
        /// </summary>
        bool _addCombin(Instant_Combination combination)
        {
            return true;
        }

        /// <summary>
        /// Stored design results count as current only if analysis results are current, the output
        /// file exists and the stored input equals freshly prepared data. Each failed condition
        /// adds an error message unless silent is true.
        /// </summary>
        public bool ResultsAreCurrent(ModelComponent comp, bool silent)
        {
            if (!m_fac.Results_are_current)
            {
                if (!silent)
                {
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BASEELEMENTNOTRUN") + " : " + comp.Name, BasicOperations.MESSAGE_TYPE.ERROR);
                }
                return false;
            }
            // The file checks go through GetRunName, so a related element is checked against the
            // files of the element it refers to.
            BaseElement b = comp as BaseElement;

            string output_file_name = GetOutputFileName(b); 
            if (!File.Exists(output_file_name))
            {
                if (!silent)
                {
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BASEELEMENTNOTRUN") + " : " + comp.Name, BasicOperations.MESSAGE_TYPE.ERROR);
                }
                return false;
            }

            // The dataset returned through the out parameter is not used here.
            dsBaseElementsDesignInput baseDs = null;


            bool export_file_check= checkResultsAreCurrent(b, out baseDs);
            
            if (!export_file_check && !silent)
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BASEELEMENTNOTRUN") + " : " + comp.Name, BasicOperations.MESSAGE_TYPE.ERROR);
            }

            return export_file_check;
        }

        /// <summary>
        /// The path is built from the run name, so related elements share the referenced element's
        /// output file.
        /// </summary>
        public string GetOutputFileName(ModelComponent comp)
        {
            return DirectoriesManager.Instance.GetBaseDesign_OutputFileName(this.GetRunName(comp));
        }
        
        /// <summary>
        /// A related element uses the name of the element it shares results with, and a self
        /// element uses its own name only once it has been run.
        /// </summary>
        public string GetRunName(ModelComponent comp)
        {
            BaseElement b = comp as BaseElement;

            if (b.BaseRunData.MD_Type == MD_TYPE.RELATED)
            {
                return b.BaseRunData.GetRelativeName();
            }
            else
            {
                if ((b.BaseRunData.MemberDesign_Info as MD_InfoSelf).IsRun)
                    return comp.Name;
                else
                    return ""; // not related and not run -> not to be checked
            }
        }
        /// <summary>
        /// True only when the output file exists, fresh input can be prepared, and the stored input
        /// XML for the run name exists and EqualsTo the fresh data. baseDs receives the fresh
        /// dataset whenever preparation succeeds, even if the comparison then fails.
        /// </summary>
        bool checkResultsAreCurrent(BaseElement _base, out dsBaseElementsDesignInput baseDs)
        {
            string export_file_name = this.GetOutputFileName(_base);
            if (!File.Exists(export_file_name))
            {
                baseDs = null;
                return false;
            }

            baseDs = PrepareData(_base);

            if (baseDs == null)
            {
                return false;
            }

            dsBaseElementsDesignInput OldBaseDs = new dsBaseElementsDesignInput();
            // For a related element the stored input belongs to the referenced element, so
            // equality means this element still yields the same input.
            string old_input_file_name = DirectoriesManager.Instance.GetBaseDesign_InputFileName(GetRunName(_base));
            if (File.Exists(old_input_file_name))
            {
                OldBaseDs.ReadXml(old_input_file_name);
                dsBaseElementsDesignInput_InfoProvider p = new dsBaseElementsDesignInput_InfoProvider(OldBaseDs);
                return p.EqualsTo(baseDs);
            }
            return false;
        }

        /// <summary>
        /// Runs the model error checks; only the Errors state blocks a run, so any other state lets
        /// it proceed.
        /// </summary>
        bool CheckValidity()
        {
            BuildingShell.Run.RunValidityChecker checker = new BuildingShell.Run.RunValidityChecker(m_con);

            BuildingShell.Run.RUN_CHECK_STATE res = checker.PerformErrorChecks();

            return (res != BuildingShell.Run.RUN_CHECK_STATE.Errors);
        }

        /// <summary>
        /// Runs design for every base element of the active building. It returns false only when a
        /// check fails before any element is processed; failures of single elements become messages
        /// and the result is still true.
        /// </summary>
        public bool Run()
        {
            if (!CheckValidity())
            {
                return false;
            }

            // first, perform the check whether the results are current
            if (!m_fac.Results_are_current)
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_CUR_INSTANT_RES"), BasicOperations.MESSAGE_TYPE.ERROR);
                return false;
            }
            
            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STARTINGRUN"),BasicOperations.MESSAGE_TYPE.INFORMATION);

            ArrayList arFilled = new ArrayList();
            // The current directory is changed before the saved-job check, so it changes even when
            // the run stops there.
            Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir);

            // Without a working file name the run stops with a warning.
            if (DirectoriesManager.Instance.WorkingFileName == "")
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_JOBNOTSAVED"), BasicOperations.MESSAGE_TYPE.WARNING);
                return false;
            }

            int baseCount = m_con.ActiveBuilding.BaseElements.NumberOfChildren;
            // arRelative holds names of elements whose previous results are kept, and arFilled
            // holds datasets that later elements can be related to.
            ArrayList arRelative = new ArrayList();
            
            bool keepRelative = true;
            
            if (keepRelative)
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_PERFORMING_PRECHECK"), BasicOperations.MESSAGE_TYPE.INFORMATION);

                // Precheck: only SELF elements are considered. Those whose stored input still
                // equals freshly prepared data keep their results and offer their dataset for
                // matching.
                for (int i = 0; i < baseCount; i++)
                {
                    BaseElement _base = (BaseElement)m_con.ActiveBuilding.BaseElements[i];
                    if (_base.BaseRunData.MD_Type == MD_TYPE.SELF)
                    {
                        dsBaseElementsDesignInput ds = null;
                        if (checkResultsAreCurrent(_base, out ds))
                        {
                            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + _base.Name, BasicOperations.MESSAGE_TYPE.INFORMATION);
                            arRelative.Add(_base.Name);
                            arFilled.Add(ds);
                        }
                    }
                }

                // Clears the design folder except for the kept elements' files; if that fails,
                // both lists are emptied so every element is recomputed.
                bool delRes = deleteAllExceptFor(arRelative);
                if (!delRes)
                {
                    arFilled = new ArrayList();
                    arRelative = new ArrayList();
                }
            }
            else
            {
                Directory.Delete(DirectoriesManager.Instance.BaseDesign_Path, true);
            }

            // Main pass over the elements not kept. Matching is by name, so an element sharing a
            // name with a kept one is skipped as well.
            for (int i = 0; i < baseCount; i++)
            {
                BaseElement _base = (BaseElement)m_con.ActiveBuilding.BaseElements[i];
                if (!arRelative.Contains(_base.Name))
                {
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + _base.Name, BasicOperations.MESSAGE_TYPE.INFORMATION);
                    // Asks the request manager to select the element before it is processed.
                    m_rm.RequestSelection(_base.Name);

                    dsBaseElementsDesignInput ds = PrepareData(_base);
                    
                    if (ds == null)
                    {
                        MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + _base.Name, BasicOperations.MESSAGE_TYPE.ERROR);
                        // An element whose data cannot be prepared is marked as self with the
                        // not-run state and is not sent to the processor.
                        _base.BaseRunData.MakeSelf(false);
                    }
                    else
                    {
                        bool bfinded = false;
                        dsBaseElementsDesignInput_InfoProvider p = new dsBaseElementsDesignInput_InfoProvider(ds);

                        // arFilled holds both kept datasets and those run earlier in this loop,
                        // and the first equal one wins. For example, with identical elements A, B
                        // and C and none kept, A is run, then B and C both become related to A's
                        // dataset.
                        foreach (dsBaseElementsDesignInput tmp in arFilled)
                        {
                            bool eq = p.EqualsTo(tmp);
                            if (eq)
                            {
                                _base.BaseRunData.MakeRelated(tmp.GetDataSetIdentifier());
                                bfinded = true;
                                break;
                            }
                        }

                        if (!bfinded)
                        {
                            // The input XML is written under the element's own name, and that path
                            // is passed to the processor.
                            string file_name = DirectoriesManager.Instance.GetBaseDesign_InputFileName(_base.Name);
                            ds.WriteXml(file_name);

                            RES_SHELL_BASE_PROCESS runRes = ConcreteDesignProcesor.ProcessBaseCollection(file_name);
                            _publishPossibleErrors(runRes, _base.Name);
                            // The element is marked as run and its dataset joins the match
                            // candidates whatever code the processor returned; the code only
                            // decides which messages appear.
                            _base.BaseRunData.MakeSelf(true);
                            arFilled.Add(ds);
                        }
                    }
                }
            }

            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CALCULATIONFINISHED"), BasicOperations.MESSAGE_TYPE.INFORMATION);
            
            return true;
        }

        /// <summary>
        /// Adds nothing for an OK result. Otherwise it adds an error line naming the element, a
        /// details header and the tab-indented error text.
        /// </summary>
        void _publishPossibleErrors(RES_SHELL_BASE_PROCESS runRes, string name)
        {
            if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_OK)
            {
                return;
            }

            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + name, BasicOperations.MESSAGE_TYPE.ERROR);
            string s1 = "\t" + _get_error_str(runRes);
            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_Details"), BasicOperations.MESSAGE_TYPE.INFORMATION);
            MessageBroadcaster.AddMessage(s1, BasicOperations.MESSAGE_TYPE.INFORMATION);
        }


        /// <summary>
        /// Maps the result code to a resource key spelled like the code's own name and returns that
        /// resource string; if the lookup throws, the enum name itself is returned.
        /// </summary>
        string _get_error_str(RES_SHELL_BASE_PROCESS runRes)
        {
            string s = "";
            if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY)
            {
                s = "RES_SHELL_BASE_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER)
            {
                s = "RES_SHELL_BASE_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_CHECK_SOIL_FOOTING_DATA_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_DATA_FOR_FINDING_SOIL_FOOTING_FORCES_MOMENTS)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_DATA_FOR_FINDING_SOIL_FOOTING_FORCES_MOMENTS";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_DESIGN_CODE_TYPE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_DESIGN_CODE_TYPE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_DESIGN_DATA_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_DESIGN_DATA_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_GEOMETRY_INPUT_DATA)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_GEOMETRY_INPUT_DATA";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_GEOMETRY_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_GEOMETRY_INPUT_TABLE"; 
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_INPUT_DATA_FOR_CALCULATE_SOIL_FOOTING_STRESS";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_INTERNAL)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_INTERNAL";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_LOADS_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_LOADS_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_MAT_SOIL_INPUT_DATA)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_MAT_SOIL_INPUT_DATA";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_MAT_SOIL_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_MAT_SOIL_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_MAT_STEEL_INPUT_DATA)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_MAT_STEEL_INPUT_DATA";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_MATERIAL_DATA)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_MATERIAL_DATA";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_OUTPUT_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_OUTPUT_INPUT_TABLE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_REINFORCEMENT_TYPE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_REINFORCEMENT_TYPE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_SLIDING_DATA_INPUT_TABLE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_SLIDING_DATA_INPUT_TABLE"; 
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_STEEL_DIAGRAM_TYPE)
            {
                s = "RES_SHELL_BASE_PROCESS_ERROR_STEEL_DIAGRAM_TYPE";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_BIAXIAL_BENDING)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_BIAXIAL_BENDING"; 
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_MIN_REINFORCEMENT)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_MIN_REINFORCEMENT";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_REINFORCEMENT_REGULATIONS)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_REINFORCEMENT_REGULATIONS";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_FORCES_MOMENTS";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_STRESS)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_SOIL_FOOTING_STRESS";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_STATIC_HEIGHT)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CALCULATE_STATIC_HEIGHT"; 
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CREATE_REINFORCEMENT)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CREATE_REINFORCEMENT"; 
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CREATE_SECTION)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CREATE_SECTION";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CREATE_VERTICES_POSITIONS)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CREATE_VERTICES_POSITIONS";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_CREATION_BARS_FROM_LINES)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_CREATION_BARS_FROM_LINES";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_DRILLING)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_DRILLING";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_FOUND_REINFORCEMENT_POSITIONS)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_FOUND_REINFORCEMENT_POSITIONS";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_INITIALIZE_BIAXIAL_BENDING_DATA)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_INITIALIZE_BIAXIAL_BENDING_DATA";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_LINES_TO_BARS_CONVERSION)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_LINES_TO_BARS_CONVERSION"; 
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_OVERBALANCE_CHECK)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_OVERBALANCE_CHECK";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_SATISFY_GEOMETRY_CONSTRAINS)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_SATISFY_GEOMETRY_CONSTRAINS";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_FAILED_SHEARING)
            {
                s = "RES_SHELL_BASE_PROCESS_FAILED_SHEARING"; 
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_INAPROPRIATE_GEOMETRY)
            {
                s = "RES_SHELL_BASE_PROCESS_INAPROPRIATE_GEOMETRY";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION)
            {
                s = "RES_SHELL_BASE_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION)
            {
                s = "RES_SHELL_BASE_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION";
            }
            else if (runRes == RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_UNDEFINED_INPUT_XML)
            {
                s = "RES_SHELL_BASE_PROCESS_UNDEFINED_INPUT_XML"; 
            }
            try
            {
                return m_con.Mediator.ResourcesAccess.GetResourceString(s);
            }
            catch (Exception)
            {
                return runRes.ToString();
            }
        }

        /// <summary>
        /// Moves the whole design folder to the temp path, then moves back the output, input,
        /// internal output and internal input files of each kept name. Last, it deletes the temp
        /// folder with everything not moved back.
        /// </summary>
        bool deleteAllExceptFor(ArrayList arNames)
        {
            string tmp = DirectoriesManager.Instance.BaseDesign_Path;
            string workTmp = DirectoriesManager.Instance.BaseDesign_Path_Tmp;

            try
            {
                // The old temp folder is removed first so the move can take its path;
                // Directory.Delete throws when that folder does not exist, and the catch below
                // handles it.
                Directory.Delete(workTmp, true);
                Directory.Move(tmp, workTmp);
                foreach (string name in arNames)
                {
                    string sOld = DirectoriesManager.Instance.GetBaseDesign_OutputFileName_Tmp(name);
                    string sNew = DirectoriesManager.Instance.GetBaseDesign_OutputFileName(name);
                    // All four files must exist for each kept name, because a missing one throws
                    // and ends the method with a warning and false.
                    File.Move(sOld, sNew);

                    sOld = DirectoriesManager.Instance.GetBaseDesign_InputFileName_Tmp(name);
                    sNew = DirectoriesManager.Instance.GetBaseDesign_InputFileName(name);
                    File.Move(sOld, sNew);

                    sOld = DirectoriesManager.Instance.GetInternalBaseDesign_OutputFileName_Tmp(name);
                    sNew = DirectoriesManager.Instance.GetInternalBaseDesign_OutputFileName(name);
                    File.Move(sOld, sNew);

                    sOld = DirectoriesManager.Instance.GetInternalBaseDesign_InputFileName_Tmp(name);
                    sNew = DirectoriesManager.Instance.GetInternalBaseDesign_InputFileName(name);
                    File.Move(sOld, sNew);
                }
                Directory.Delete(workTmp, true);
            }
            catch
            {
                // After a failure the folders may be left partly moved; the caller then recomputes
                // every element.
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_ERROR_STOCKING_CURRENT_JOBS"), BasicOperations.MESSAGE_TYPE.WARNING);
                return false;
            }
            return true;
        }
    }
}
