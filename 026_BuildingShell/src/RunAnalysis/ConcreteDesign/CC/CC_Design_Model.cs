/*
 * Designs reinforcement for rectangular concrete columns. For each column it gathers geometry,
 * materials and internal-force results into a design-input dataset, writes that dataset to an XML
 * file and hands the file to the external concrete designer. The constructor collects the ultimate
 * (ULS) and accidental (ULA) combinations from the instant results facade. PrepareData builds one
 * dataset per column through prepareGenaralInfo and then prepareColumnInfo. Run keeps columns
 * whose stored input file still equals freshly prepared data and moves their files back out of a
 * temporary folder; it then designs the rest, linking a column to an earlier identical dataset
 * instead of designing it again. ResultsAreCurrent and checkResultsAreCurrent use the same
 * comparison to tell whether a column's stored output still matches the model.
 */
using System;
using System.Collections ;
using System.Collections.Generic;
using System.IO;

using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.RunAnalysis.ConcreteDesign.CC;

using BuildingApp;
using BuildingApp.BuildingStruct.Creature.RunInfo;

using BuildingGeometry;
using BuildingBasicStructuralElements;
using BuildingKernel;
using BuildingKernel.Database_Access;
using AnalysisManagement;
using AnalysisManagementKernel;
using BasicOperations;
using BasicOperations.Point2D;
namespace BuildingShell.RunAnalysis.ConcreteDesign.CC
{
    /// <summary>
    /// Λειτουργίες για την εκτέλεση της σχεδίασης οπλισμού ορθογώνιων τετρακιόνων
    /// </summary>
    public class CC_Design_Model : ICC_DesignCalculationHandler
    {
		//========= private fields
		private BuildingShell.RunAnalysis.Analysis.InstantResultsFacade		m_fac;					/// Πρόσφυση στην λύση της κατασκευής

        /// Πρόσφυση στην λύση της κατασκευής
        public BuildingShell.RunAnalysis.Analysis.InstantResultsFacade Fac
        {
            get { return m_fac; }
            set { 
                m_fac = value; 
                // Setting the facade also rebuilds the eigen-modes facade from its adapter, so the
                // periods written by prepareGenaralInfo always come from the same solution as the
                // force results.
                m_eigen_fac = new EigenModesModelFacade(m_fac.Adapter as ResultsAdapter); 
            }
        }
		/// <summary>
		/// Source of the critical periods Tcrit_xx and Tcrit_yy written into every general-info
		/// row; it is assigned only through the Fac setter.
		/// </summary>
		private IEigenModesModel        m_eigen_fac ;   //the eigen fac. we have the periods of vibration

		//Σύνδεσμος με την κατασκευή στο πρώτο επίπεδο και τα κουρτινώματα
		private Construction												m_con ;



		//Συνδεδεμένο τμήμα με την TextBox για την εμφάνιση μηνυμάτων στον χρήστη
		private IRequestManager												m_rm ;



		/// <summary>
		/// Filled once in the constructor, with ULS combinations first and ULA combinations after
		/// them; prepareColumnInfo writes load rows for every entry, for every column.
		/// </summary>
		private List<Instant_Combination>									combin_list ;
        /// <summary>
        /// True only when the ULA list was non-null and non-empty. If it is false while quake is
        /// enabled, PrepareData returns null for every column.
        /// </summary>
        private bool has_ula_combins;
		//========= public interface
			
		/// <summary>
		/// Ο constructor που αρχικοποιεί την κλάση δημιουργώντας ένα αντικείμενο CC_ResultsFacade - 1ου επιπέδου
		/// </summary>
		/// <param name="construction">Το ολοκληρωμένο μοντέλο της κατασκευής</param>
		public CC_Design_Model(Construction construction, IRequestManager rm)
            : this(construction, rm, new InstantResultsFacade(construction.InstantSuccessfullyRun))
		{
		}

        /// <summary>
        /// Ο constructor που αρχικοποιεί την κλάση δημιουργώντας ένα αντικείμενο CC_ResultsFacade - 1ου επιπέδου
        /// </summary>
        /// <param name="construction">Το ολοκληρωμένο μοντέλο της κατασκευής</param>
        public CC_Design_Model(Construction construction, IRequestManager rm, InstantResultsFacade fac)
        {
            m_con = construction;
            m_rm = rm;

            // Goes through the property rather than the field so the eigen facade is built too; it
            // must come before m_fac is read below.
            Fac = fac;

            // Starts as an empty list, so when results are not current the load loop in
            // prepareColumnInfo simply adds no rows.
            combin_list = new List<Instant_Combination>();
            if (m_fac.Results_are_current == true)
            {
                // ULS combinations are read first and the accidental ones are appended, so load
                // rows in the dataset follow that order.
                combin_list = m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS) as List<Instant_Combination>;
                List<Instant_Combination> ul_accidetntal = m_fac.GetRunCombinationList(INSTANT_LIMIT_STATE.ULA) as List<Instant_Combination>;
                combin_list.AddRange(ul_accidetntal);
                has_ula_combins = ul_accidetntal != null && ul_accidetntal.Count > 0;
                // Posts an error up front when quake is in use but no accidental combinations
                // exist; PrepareData refuses to build data in exactly this case.
                if (!has_ula_combins && !has_ula_combins && m_con.QuakeInfo.UseQuake)
                {
                    MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_ULACOMBINATIONS_CC"), MESSAGE_TYPE.ERROR);
                }
            }
            // The operation object is built from the informer; prepareColumnInfo uses it to vet
            // the column and to get its critical zones.
            this.operation = new Operations.Operation_CC_Design(m_con.Informer);
        }

		/// <summary>
		/// Ρουτίνα συγκέντρωσης δεδομένων για την τρέχουσα ομάδα
		/// </summary>
		private ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput PrepareData( global::BuildingStruct.ConcreteColumn _c )
		{
			// Null is returned in two cases: results are stale, or quake is used without
			// accidental combinations. Callers read null as "cannot design": Run marks the column
			// with MakeSelf(false, false), and checkResultsAreCurrent returns false.
			if ((m_fac.Results_are_current == false) || 
                ((has_ula_combins == false) && (m_con.QuakeInfo.UseQuake)))
			{
				return null ;
			}

			// Each call builds a fresh dataset, so datasets from different columns share no rows
			// and can be compared with each other.
			ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput preProcessOutput = new ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput();

			//PREPARE GENERAL DATA
			this.prepareGenaralInfo(_c , preProcessOutput );
            //PREPARE COLUMN INFO
            bool result = prepareColumnInfo(_c, preProcessOutput);
            // A column rejected by prepareColumnInfo also yields null; the partly filled dataset,
            // which already holds the general-info row, is dropped.
            if (result == false)
            {
                return null;
            }


			return preProcessOutput ;
		}

		/// <summary>
		/// Προετοιμάζει τα στατικά δεδομένα του φορέα, δηλαδή το επίπεδο ανάλυσης, το προφίλ,
		/// τον οπλισμό κλπ
		/// </summary>
		/// <param name="ds">Το dataset με την προετοιμασία</param>
		private void prepareGenaralInfo( global::BuildingStruct.ConcreteColumn _c, ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput ds )
		{
            //Concrete Material
            BuildingStruct.Material.MaterialConcrete concrete = m_con.Informer.GetMaterial(_c.Material_ID) as BuildingStruct.Material.MaterialConcrete;
            //Reinforcement Material
            BuildingStruct.Material.MaterialReinforcement steel = m_con.Informer.GetMaterial(_c.ReinfMaterial_ID) as BuildingStruct.Material.MaterialReinforcement;

			// The design folder path is stored in the general-info row, so the external designer
			// receives it inside the input file.
			string strWorkingDirectory = BuildingKernel.DirectoriesManager.Instance.CC_Design_Path;

			string strIdentifier = _c.Name;
			
            //Design Code Type ( 0 = ELOT_EN1992_1_1_2005 | 1 = EYSMIC_EC8_2005)
            int nDesignCode = (  m_con.ConcreteDesignData.CDD_Norm == BuildingApp.ConcreteDesign.CDD_Norm.EC ) ? 0 : 1;
			// Taken straight from the design settings: whether full operation loads are
			// calculated.
			bool bLoadsOperationMode = m_con.ConcreteDesignData.CDD_CalculateFullOperationLoads;

			// The ordered list of concrete class values; the position of the column's class in it
			// is the row index for all four coefficient lookups below.
			ArrayList sstrConcStrengthClassValues = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();

			// fck, N, Ac and fctk005 are all read from the same row index, namely that of the
			// concrete's strength class.
			double Fck = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients( sstrConcStrengthClassValues.IndexOf(concrete.StrengthClass) , "fck" );
            double ecy = concrete.Ecy;
			double ecu = concrete.Ecu;

			double gammaC = m_con.gamma_c;
			double n = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients( sstrConcStrengthClassValues.IndexOf(concrete.StrengthClass) , "N" );
			double Ac = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients( sstrConcStrengthClassValues.IndexOf(concrete.StrengthClass) , "Ac" );
			
			double fctk005 = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients( sstrConcStrengthClassValues.IndexOf(concrete.StrengthClass) , "fctk005" );
			// Derived shear value, 0.25·fctk005/γc; for example fctk005 = 1.8 and γc = 1.5 give
			// 0.25·1.8/1.5 = 0.3.
			double tRd = 0.25*fctk005/gammaC;

			ArrayList steelGrades = DatabaseFacade.Instance.GetConcreteReinfSteelGradeValues();

			// Steel fsk is found the same way as fck: by the index of the steel's grade in the
			// grade list.
			double Fsk = DatabaseFacade.Instance.GetConcreteReinforcingSteelGradefsk( steelGrades.IndexOf(steel.Grade) );
			// The steel's Esu is carried under the local name fulim and stored as esu in the row.
			double fulim = steel.Esu;
			double Es = steel.E;

			double gammaS = m_con.gamma_s;

			//Έλεγχος Διαγράμματος Παραμορφώσεων Οπλισμού
			double k = m_con.ConcreteDesignData.CDD_ec_k;

			double euk = m_con.ConcreteDesignData.CDD_ec_euk;

			// Stress-diagram flag: 0 when the EC diagram setting is WithoutKrat, 1 for any other
			// setting.
			int nStressDiagram = ( m_con.ConcreteDesignData.CDD_EC_Diagram == BuildingApp.ConcreteDesign.CDD_EC_Diagram.WithoutKrat ) ? 0 : 1;

			// The transformation enum is passed on as its integer value and narrowed to ushort
			// when stored.
			int linear_to_nodal_transformation_enum = (int)m_con.ConcreteDesignData.CDD_SW_LinearToNodal_Transformation_Type ;

			bool has_quake = m_con.QuakeInfo.UseQuake ;
			// Ground index computed by _get_ground_type, which is one above the category enum
			// value.
			int  ground_enum_ec8 = this._get_ground_type(m_con);
			// Critical periods in both directions, taken from the eigen facade that the Fac setter
			// built.
			double Txx = m_eigen_fac.Tcrit_xx ;
			double Tyy = m_eigen_fac.Tcrit_yy ;

		//	PRINT GENERAL INFORMATION PANEL
			ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput.tblGeneralInfoRow gi = ds.tblGeneralInfo.NewtblGeneralInfoRow();

			// Fills the single general-info row; each value comes from the locals gathered above.
			gi.workingDirectory = strWorkingDirectory ;
			gi.Identifier = strIdentifier ;
            // Design_Code is 0 when the norm setting is EC and 1 otherwise, following the ternary
            // that set nDesignCode.
            gi.Design_Code = (ushort)nDesignCode;
            gi.bLoadsOperationMode = bLoadsOperationMode;
            gi.fck = Fck;
			gi.ecu = ecu;
			gi.ecy = ecy;
			gi.gamma_c = gammaC;
			gi.n = n;
			gi.ac = Ac;
			gi.tRd = tRd;
			gi.fsk = Fsk;
			gi.esu = fulim;
			gi.Es = Es;
			gi.gamma_s = gammaS;
            gi.euk = euk;
			gi.k = (double)k;
            gi.ec_DiagramRule = (ushort)nStressDiagram;
			gi.linear_to_nodal_transformation_enum = (ushort)linear_to_nodal_transformation_enum; 
			gi.has_quake = has_quake;
			gi.ground_enum_ec8 = ground_enum_ec8;

			gi.Txx = Txx ;
			gi.Tyy = Tyy ;

			// Only one general-info row is added per dataset.
			ds.tblGeneralInfo.AddtblGeneralInfoRow( gi );

			// Every diameter from the database is copied into the rods table, keyed by its string
			// id, whatever the column's own reinforcement is.
			Dictionary<string , double > diameters = DatabaseFacade.Instance.GetCC_ReinforcementsDiameters();
			foreach (string vrs_st in diameters.Keys)
			{
				ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput.tblRodsRow rawRod = ds.tblRods.NewtblRodsRow();
				rawRod.id = vrs_st ;
				rawRod.diameter = diameters[vrs_st] ;
				ds.tblRods.AddtblRodsRow(rawRod) ;
			}
		}

        /// <summary>
        /// Returns the ground index written to the general-info row; the ground-category branch
        /// below sets the result as the category's enum value plus one.
        /// </summary>
        private int _get_ground_type(BuildingApp.Construction con)
        {
            string soil_id = "";
            bool hasSoilSelected = false;
            if (hasSoilSelected) // there is soil 
            {
                BuildingApp.BuildingStruct.MaterialSoil soil = (BuildingApp.BuildingStruct.MaterialSoil)con.Informer.GetMaterial(soil_id);
                int enum_id = (int)soil.Soil_type;
                return enum_id + 1; // index 
            }
            else // there is no soil then ground categories
            {
                // The category is read from the quake data when it is the EC8 or EAK2003 kind. Any
                // other kind keeps the default of 1, which is then returned as 2; an EC8 category
                // with enum value 2 is returned as 3.
                BuildingApp.Quake.QuakeData quakeInfo = con.QuakeInfo;
                int enum_id = 1; // default value A
                if (quakeInfo is BuildingApp.Quake.QuakeDataEC8)
                {
                    enum_id = (int)(quakeInfo as BuildingApp.Quake.QuakeDataEC8).GroundCategory;
                }
                else if (quakeInfo is BuildingApp.Quake.QuakeDataEAK2003)
                {
                    enum_id = (int)(quakeInfo as BuildingApp.Quake.QuakeDataEAK2003).GroundCategory;
                }
                return enum_id + 1; // index 
            }
        }

        // the operations
        BuildingShell.Operations.Operation_CC_Design operation;

		/// <summary>
		/// Προετοιμάζει όλα τα πεδία της διατομής κατά δοκού ξεκινώντας από την αρχή και φθάνοντας στο τέλος του στοιχείου
		/// </summary>
		private bool prepareColumnInfo( global::BuildingStruct.ConcreteColumn _c, ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput ds )
		{
			// The column's section is looked up by Section_ID; its profile and design settings
			// fill the column row.
			BuildingStruct.Section.ConcreteColumnSection dim = m_con.Informer.GetSection(_c.Section_ID) as BuildingStruct.Section.ConcreteColumnSection;

            BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile preprofile = dim.Profile;

            // The operation object vets the column first. A false result returns before any
            // column, zone or load row is added.
            bool success = operation._warnIfCannotHandle(_c);

            if (!success) { return false; }

            // Only rectangular (ORTH) profiles are designed. Any other profile posts an error, and
            // PrepareData then returns null for the column.
            if (!(preprofile is BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH))
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CONCRETE_PROFILE_NOT_SUPPORTED_CC"), MESSAGE_TYPE.ERROR);
                return false;
            }

            BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH profile_orth =
                (dim.Profile as BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH);
			//BUILD THE TABLE FOR COLUMNS
			ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput.tblColumnRow raw_column = ds.tblColumn.NewtblColumnRow();

			// The column row id is the column name. Critical-zone and load rows point back to the
			// column through this name.
			raw_column.id = _c.Name;
            // is_base is true only for columns whose placement type is BASE.
            raw_column.is_base = (_c.ConcreteColumn_type == BuildingApp.PLACEMENT_TYPE.BASE);
			// Cover, width and height come from the rectangular profile; length comes from the
			// column itself.
			raw_column.cover = profile_orth.ProfileCover();
			raw_column.length = _c.Length();
			raw_column.b = profile_orth.Width;
			raw_column.h = profile_orth.Height;
			// Section design settings are passed on as numbers: reinforcement type as uint,
			// stirrup type as ushort.
			raw_column.reinforcement_type = (uint)dim.Reinforcements_type ;
			raw_column.lamda = dim.Lamda;
			raw_column.lamda_hor = dim.Lamda_hor;
			raw_column.lamda_ver = dim.Lamda_ver;
            raw_column.stirrups_type_enum = (ushort)(int)dim.Stirrups_type;

			ds.tblColumn.AddtblColumnRow(raw_column);

			//BUILD THE TABLE FOR CRITICAL_ZONES
            List<Tool_ConcreteDesign_Preproc.strct_CriticalZone> critical_zones = operation.GetCriticalZones(_c);
            // Zones are numbered from 1, so ids read "1", "2", …; the list itself is indexed from
            // 0, hence i-1.
            for (int i = 1; i <= critical_zones.Count; i++)
            {
                ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput.tblCriticalZonesRow raw_critical_zone
                    = ds.tblCriticalZones.NewtblCriticalZonesRow();
                raw_critical_zone.id = i.ToString();
                raw_critical_zone.x_s = critical_zones[i-1].x_start;
                raw_critical_zone.x_e = critical_zones[i-1].x_end;
                raw_critical_zone.columnId = raw_column.id;
                ds.tblCriticalZones.AddtblCriticalZonesRow(raw_critical_zone);
            }
			//BUILD THE TABLE FOR LOAD

			int i_table_id = 0 ;
			// One meshed model serves as the source of all six result series for every
			// combination.
			BuildingApp.BuildingStruct.MeshedModel mesh  = _c.MeshedData ;

			// One load row and its load-data rows are written for each combination in combin_list.
			foreach (Instant_Combination combi in combin_list)
			{
				//check...if we can add this combo!
				if (! _addCombin(combi))
					continue ;

				// -- the load combo
				ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput.tblLoadRow raw_load = ds.tblLoad.NewtblLoadRow() ;
				// The load id is the combination's display name; each load-data row refers to its
				// load through the same name in loadId.
				raw_load.id = combi.DisplayName ;
                // The combination's limit state is stored as a number, so the designer can tell
                // ULS loads from ULA loads.
                raw_load.load_type_enum = (ushort)combi.LimitState;
				raw_load.columnId = _c.Name;

				ds.tblLoad.AddtblLoadRow(raw_load) ;

				//load values...
				List<Point2D> fx = m_fac.GetMeshedModelResults(mesh, combi.Name, RESULT_TYPE.Fx) as List<Point2D>;
				List<Point2D> vy = m_fac.GetMeshedModelResults(mesh, combi.Name, RESULT_TYPE.Fy) as List<Point2D>;
				List<Point2D>vz = m_fac.GetMeshedModelResults(mesh, combi.Name, RESULT_TYPE.Fz) as List<Point2D>;
				List<Point2D>mx = m_fac.GetMeshedModelResults(mesh, combi.Name, RESULT_TYPE.Mx) as List<Point2D>;
				List<Point2D>my = m_fac.GetMeshedModelResults(mesh, combi.Name, RESULT_TYPE.My) as List<Point2D>;
				List<Point2D>mz = m_fac.GetMeshedModelResults(mesh, combi.Name, RESULT_TYPE.Mz) as List<Point2D>;

				//	ADD THEM TO THE ACCUMULATED DATASET
				int jmax = fx.Count ;

				for (int j = 0 ; j < jmax ; j++)
				{
					ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput.tblLoadDataRow raw_load_data = ds.tblLoadData.NewtblLoadDataRow();
					// The id counter runs across all combinations, so ids are unique in the
					// dataset; two combinations of 3 points give ids 0 to 5.
					raw_load_data.id = (i_table_id++).ToString() ;
					raw_load_data.Fx = fx[j].Y;
					raw_load_data.Fy = vy[j].Y;
					raw_load_data.Fz = vz[j].Y;
					raw_load_data.Mx = mx[j].Y;
					raw_load_data.My = my[j].Y;
					raw_load_data.Mz = mz[j].Y;
					// Every force and moment at index j is written at fx's position, so all six
					// series are taken to share positions point by point.
					raw_load_data.xpos = fx[j].X;
                    int local_ord = 0;
                    // A point at the same position as the one before it gets local_ord 1;
                    // positions 0, 1.5, 1.5, 3 give 0, 0, 1, 0. This tells apart two values given
                    // at one position.
                    if ((j > 0) && (fx[j].X == fx[j - 1].X))
                    {
                        local_ord = 1;
                    }
                    raw_load_data.local_ord = local_ord;
					raw_load_data.loadId = combi.DisplayName ;

					ds.tblLoadData.AddtblLoadDataRow(raw_load_data) ;
				}
			}

			// True means the column, critical-zone and load tables are filled for this column.
			return true ;
		}

		private bool _addCombin( Instant_Combination combination )
		{
			return true ;
		}

		/// Έλεγχος της δυνατότητας εκτέλεσης των αποτελεσμάτων.
		/// Ουσιαστικά οι σχεδιασμοί οπλισμού των ορθογωνικών τετρακιόνων προχωρούν με τις εξής ελάχιστες προϋποθέσεις
		/// 1. Υπάρχει λύση των διαφόρων φωρτίσεων
		/// 2. Υπάρχει φάκελος όπου αντιγράφονται και από που εκτελώνται τα απαραίτητα αρχεία
		/// 3. Υπάρχει δυνατότητα εγγραφής ενός αρχείου με εντολές προς την διαδικασία των ορθογωνικών τετρακιόνων
		public bool ResultsAreCurrent(ModelComponent comp, bool silent)
		{
            // There are three ways to fail, each posting the same MSG_CCNOTRUN message with the
            // component name unless silent is set: stale results, no output file, or input that no
            // longer matches.
            if (m_fac.Results_are_current == false)
            {
                if (!silent)
                {
                    MessageBroadcaster.AddMessage(
                        m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CCNOTRUN") + " : " + comp.Name
                        , MESSAGE_TYPE.ERROR);
                }
                return false;
            }

            // The dataset prepared during the check is not used after this method returns.
            ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput new_cDs = null;
            BuildingStruct.ConcreteColumn column = comp as BuildingStruct.ConcreteColumn;
            // The output file is found through the run name, so a related column is judged by the
            // output of the column it refers to.
            string output_file = GetOutputFileName(column );
            if (!File.Exists(output_file))
            {
                if (!silent)
                {
                    MessageBroadcaster.AddMessage(
                        m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CCNOTRUN") + " : " + comp.Name
                        , MESSAGE_TYPE.ERROR);
                }
                return false;
            }
            // Rebuilds the column's input and compares it with the stored input file; see
            // checkResultsAreCurrent.
            bool b_current = checkResultsAreCurrent( column, ref new_cDs );

            if (!b_current && !silent)
            {
                MessageBroadcaster.AddMessage(
                    m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CCNOTRUN") + " : " + comp.Name
                    , MESSAGE_TYPE.ERROR);
            }

            return b_current;
        }

        public string GetOutputFileName(ModelComponent comp)
        {
            BuildingStruct.ConcreteColumn column = comp as BuildingStruct.ConcreteColumn;
            // The file name is built from GetRunName rather than the column's own name.
            return DirectoriesManager.Instance.GetCC_Design_OutputFileName(GetRunName(column)  );
        }

        public string GetRunName( ModelComponent comp)
        {
            BuildingStruct.ConcreteColumn column = comp as BuildingStruct.ConcreteColumn;

            // A RELATED column uses the name given by its run data. A SELF column uses its own
            // name only when IsRun is set, and an empty string otherwise.
            if (column.CC_RunData.MD_Type == MD_TYPE.RELATED)
            {
                return column.CC_RunData.GetRelativeName();
            }
            else
            {
                if ((column.CC_RunData.MemberDesign_Info as MD_InfoSelf).IsRun == true)
                {
                    return column.Name;
                }
                else
                {
                    return "";
                }
            }
        }

        private bool checkResultsAreCurrent( global::BuildingStruct.ConcreteColumn _c, ref ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput cDs  )
        {
            // Checks that the output exists, then that freshly prepared input equals the input
            // file stored on disk.
            string output_file = GetOutputFileName(_c);
            if (!File.Exists(output_file))
            {
                return false;
            }

            // The ref parameter receives the new dataset before the comparison. Run keeps that
            // dataset only when this method returns true.
            cDs = this.PrepareData( _c  );
            if( cDs==null )
			{
                return false;
			}

            ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput oldCds = new ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput();

            // The stored input file is located by run name, the same way the output file is.
            string fileName = DirectoriesManager.Instance.GetCC_Design_InputFileName( GetRunName(_c) );
            if (File.Exists(fileName))
            {
                // The stored XML is read into an empty dataset and wrapped in an info provider
                // whose EqualsTo compares it with the new data.
                oldCds.ReadXml(fileName);
                dsCC_DesignInput_InfoProvider newInfo = new dsCC_DesignInput_InfoProvider(oldCds  );
                return newInfo.EqualsTo(cDs);
            }
            else
            {
                // No stored input file means the results cannot be confirmed current.
                return false;
            }
        }

        private bool CheckValidity()
        {
            // Perform some elementary checks.
            BuildingShell.Run.RunValidityChecker checker = new BuildingShell.Run.RunValidityChecker(m_con);
            // Only the Errors state stops the run; any other check state lets it go on.
            BuildingShell.Run.RUN_CHECK_STATE valid = checker.PerformErrorChecks();
            if (valid == BuildingShell.Run.RUN_CHECK_STATE.Errors)
            {
                return false;
            }

            return true;
        }

		//Εκτέλεση σχεδίασης οπλισμού βασεισμένης στα αποτελέσματα του αρχείου αποτελεσμάτων
		/// <summary>
		/// Εκτέλεση σχεδίασης οπλισμού βασεισμένη στην σύγκριση των αποτελεσμάτων του προφίλ και του δραστικού διαγράμματος.
		/// Παρουσιάζει τα ελάχιστα επιτρεπτά δραστικά διαγράμματα.
		/// </summary>
		public bool Run()
		{
            //  Εκτελεί τους δραστικούς ελέγχους του φορέα, και σταματάει αν είναι ανεπιτυχής η διαδικασία.
            if (!this.CheckValidity())
            {
                // Stops before any file or folder is touched when the model fails its error
                // checks.
                return false;
            }

			//the instant results should be up to date
			if (!m_fac.Results_are_current)
			{
				// Design needs current analysis results, because all loads come from the instant
				// results facade.
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_CUR_INSTANT_RES"), MESSAGE_TYPE.ERROR);
				return false;
			}
			MessageBroadcaster.AddMessage(
                        m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STARTINGRUN"), 
                        MESSAGE_TYPE.INFORMATION);
			// Holds the datasets of kept columns and of columns designed in this run; the second
			// loop matches new datasets against it.
			ArrayList avrsCds = new ArrayList() ;
			// The basic folder is set as the process's current directory before the run.
			Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir) ;

			// An unsaved job has no working file name; the run stops with a warning.
			if (DirectoriesManager.Instance.WorkingFileName == "" )
			{
				MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_JOBNOTSAVED") , MESSAGE_TYPE.WARNING ) ;
				return false ;
			}

			// Number of columns in the active building; both loops below walk indices 0 to n-1 and
			// consider only concrete columns.
			int n = m_con.ActiveBuilding.Columns.NumberOfChildren ;
			//	transform maintain active out and active out-internal files
			ArrayList alMaintain = new ArrayList() ;
            bool iReruns = true;
			int iReruns_YesNo = (iReruns == true ? 1 : 0);

			//	DESTROY DIRECTORY ΠΡΙΝ ΤΗΝ ΕΚΤΕΛΕΣΗ
			bool need_reruns_check = (iReruns_YesNo == 1);

            // Pre-check pass: finds columns whose stored input and output are still current, so
            // their files can be kept and their designs skipped.
            if (need_reruns_check)
			{
				MessageBroadcaster.AddMessage(	m_con.Mediator.ResourcesAccess.GetResourceString("MSG_PERFORMING_PRECHECK") ,
												MESSAGE_TYPE.INFORMATION ) ;
				// Only SELF columns are checked. Related columns are never kept, so the second
				// loop prepares them again and may relate them again.
				for (int i = 0 ; i < n ; i++)
				{
					BuildingStruct.Column temp_column = (BuildingStruct.Column)m_con.ActiveBuilding.Columns[i] ;
					if (temp_column is BuildingStruct.ConcreteColumn)
					{
						BuildingStruct.ConcreteColumn cc = (temp_column as BuildingStruct.ConcreteColumn) ;
						if (cc.CC_RunData.MD_Type == MD_TYPE.SELF)
						{
							{
								ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput cds = null ;
								// Current columns keep their name and dataset. The dataset lets
								// later columns with the same data be related to them.
								bool bUso = this.checkResultsAreCurrent( cc, ref cds );
                                if (bUso)
								{
									MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + cc.Name, MESSAGE_TYPE.INFORMATION);
									// A kept name makes the second loop skip this column;
									// DeleteAllExceptFor moves its files back.
									alMaintain.Add( cc.Name ) ;
									avrsCds.Add( cds );
								}
							}
						} // cc.CC_RunData.MD_Type == MD_TYPE.SELF
					}
				}

				//rename current file
				bool bAllDone = DeleteAllExceptFor( alMaintain ) ;
				// When keeping the files fails, both lists are cleared so that every concrete
				// column is prepared and designed again.
				if (bAllDone == false)
				{
					avrsCds.Clear() ;
					alMaintain.Clear() ;
				}
			}
			else
			{
				Directory.Delete(DirectoriesManager.Instance.CC_Design_Path, true);
			}


			//the columns to calculate
			for (int i = 0 ; i < n ; i++)
			{
				// Design pass over all concrete columns not kept by the pre-check.
				BuildingStruct.Column temp_column = (BuildingStruct.Column)m_con.ActiveBuilding.Columns[i] ;
				if (temp_column is BuildingStruct.ConcreteColumn)
				{
					BuildingStruct.ConcreteColumn cc = temp_column as BuildingStruct.ConcreteColumn  ;
					if (!alMaintain.Contains(cc.Name))
					{
						MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + cc.Name, MESSAGE_TYPE.INFORMATION);
						// Asks the request manager to select the column by name before it is
						// processed.
						m_rm.RequestSelection(cc.Name);

						// A null dataset means stale results, missing accidental combinations with
						// quake on, or a rejected column; the column is marked with
						// MakeSelf(false, false) and skipped.
						ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput cds = PrepareData( cc);
						if (cds == null)
						{
							MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + cc.Name, MESSAGE_TYPE.ERROR) ;
							//mark as fatal error...
							cc.CC_RunData.MakeSelf( false, false );
							continue ;
						}
						// The new dataset is wrapped once, so it can be compared with each stored
						// dataset below.
						dsCC_DesignInput_InfoProvider prov = new dsCC_DesignInput_InfoProvider(cds) ;
						//do not re-Search the DataSets

						bool b_made_related = false ;
						// Kept datasets come first in the list, then those designed earlier in
						// this loop. The first equal dataset wins, and the column becomes related
						// to its identifier with no file written.
						foreach (ConcreteDesigner.ConcreteColumn.dsConcreteColumnDesignInput vrs_cds in avrsCds)
						{
							if (prov.EqualsTo(vrs_cds))
							{
								cc.CC_RunData.MakeRelated( vrs_cds.GetDataSetIdentifier(), false );
								b_made_related = true ;
								break ;
							}
						}

						if (b_made_related == true)
							continue ;
						
						// The input file is named after the column itself. checkResultsAreCurrent
						// later reads this file through the run name, which for a SELF column is
						// the same name.
						string input_file = DirectoriesManager.Instance.GetCC_Design_InputFileName( cc.Name) ;
						// The input XML must be written before processing, since the designer
						// receives only the file path.
						cds.WriteXml( input_file ) ;

                        // The external designer processes the input file and returns a result
                        // code.
                        ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS runRes =
						ConcreteDesigner.ConcreteDesignProcesor.ProcessCC_Collection(input_file);

                        // A non-success code is only reported. The column is still marked as run
                        // by itself, and its dataset joins the list, so later identical columns
                        // relate to it.
                        _publishPossibleErrors( runRes , cc.Name );

						cc.CC_RunData.MakeSelf( true, false ) ;
						avrsCds.Add(cds);
					}
				}	
			}

			// The completion message is posted once all concrete columns are handled; true is
			// returned even if some columns were skipped.
			MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CALCULATIONFINISHED") , MESSAGE_TYPE.INFORMATION ) ;
			return true ;
		}

        private void _publishPossibleErrors(ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS runRes , string name )
        {
            // Success posts nothing; any other code posts a general failure line for the element
            // and then a detail line.
            if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_NONE)
            {
                return;
            }

            // there was some error ....
            // Publish collection global error...
            // Element XXX not completed...
            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + name, MESSAGE_TYPE.ERROR);

            // Publish bar_error...
            string errorAdditional = "\t" + _get_error_str(runRes);

            // A "details" header is followed by the tab-indented resource text for the code.
            MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_Details"), MESSAGE_TYPE.INFORMATION);
            MessageBroadcaster.AddMessage(errorAdditional, MESSAGE_TYPE.INFORMATION);
        }

        private string _get_error_str( ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS runRes )
        {
            // Each known code is mapped to a resource key spelled like the enum member; an
            // unmapped code leaves the key empty.
            string runResString = "";
            if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY)
            {
                runResString = "RES_SHELL_CC_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_BOUNDARY";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER)
            {
                runResString = "RES_SHELL_CC_PROCESS_BIAXIAL_BENDING_BARS_INTERSECT_EACH_OTHER";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_COVER_DIST_LESS_MIN)
            {
                runResString = "RES_SHELL_CC_PROCESS_COVER_DIST_LESS_MIN"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_COVER_OUT_OF_BOUNDS)
            {
                runResString = "RES_SHELL_CC_PROCESS_COVER_OUT_OF_BOUNDS"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_APPEND_DATA_TO_OUTPUT)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_APPEND_DATA_TO_OUTPUT";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_BAR_DIAMETERS_INPUT_TABLE";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_COVER_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_COVER_INPUT_TABLE";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_DESIGN_CODE_TYPE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_DESIGN_CODE_TYPE"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_FLOORS_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_FLOORS_INPUT_TABLE";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_FOUND_CONSTRUCTION_MIN_MAX_REINFORCEMENT)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_FOUND_CONSTRUCTION_MIN_MAX_REINFORCEMENT"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_GEOMETRY_INPUT_DATA)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_GEOMETRY_INPUT_DATA";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_INPUT_REINFORCEMENT_WEIGHTS)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_INPUT_REINFORCEMENT_WEIGHTS";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_INTERNAL)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_INTERNAL";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_LOADS_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_LOADS_INPUT_TABLE";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_MAT_CONCRETE_INPUT_DATA";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_MAT_CONCRETE_INPUT_TABLE";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_MAT_STEEL_INPUT_DATA)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_MAT_STEEL_INPUT_DATA";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_MAT_STEEL_INPUT_TABLE"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_OUTPUT_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_OUTPUT_INPUT_TABLE";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_INPUT_TABLE";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_TOPOLOGY)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_TOPOLOGY"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_TYPE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_REINFORCEMENT_TYPE";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_SECTION_INPUT_TABLE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_SECTION_INPUT_TABLE";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_SELECTION_TYPE_FROM_LINES_TO_BARS)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_SELECTION_TYPE_FROM_LINES_TO_BARS";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_STEEL_DIAGRAM_TYPE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_STEEL_DIAGRAM_TYPE"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_STIRRUPS_TYPE)
            {
                runResString = "RES_SHELL_CC_PROCESS_ERROR_STIRRUPS_TYPE";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_BENDING_REINFORCEMENT_REGULATIONS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_BENDING_REINFORCEMENT_REGULATIONS";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_BIAXIAL_BENDING)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_BIAXIAL_BENDING"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_CALCULATE_DIAMETER_FOR_LINES_TO_BARS_CONVERSION";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_CALCULATE_STRAINS_AT_BARS_CONVERTED_FROM_LINES";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_CONVERSION_OF_CALCULATED_TO_CONSTRUCTION_DIAMETERS";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_CREATE_REINFORCEMENT)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_CREATE_REINFORCEMENT"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_CREATE_REINFORCEMENT_POSITIONS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_CREATE_REINFORCEMENT_POSITIONS";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_CREATE_SECTION)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_CREATE_SECTION";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_CREATE_VERTICES_POSITIONS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_CREATE_VERTICES_POSITIONS"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_CREATION_BARS_FROM_LINES)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_CREATION_BARS_FROM_LINES"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_FOUND_LEFT_COLUMN_REINFORCEMENT_POSITIONS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_FOUND_LEFT_COLUMN_REINFORCEMENT_POSITIONS"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_FOUND_RIGHT_COLUMN_REINFORCEMENT_POSITIONS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_FOUND_RIGHT_COLUMN_REINFORCEMENT_POSITIONS"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_FOUND_WEB_REINFORCEMENT_POSITIONS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_FOUND_WEB_REINFORCEMENT_POSITIONS";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_GEOMETRIC_CHECKS_OF_SECTION_AND_REINFORCEMENTS";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_GEOMETRIC_CONSTRAINS)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_GEOMETRIC_CONSTRAINS";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_LINES_TO_BARS_CONVERSION)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_LINES_TO_BARS_CONVERSION";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_SET_INITIAL_REINFORCEMENT)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_SET_INITIAL_REINFORCEMENT"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_SET_PARAMETERS_FOR_BIAXIAL_BENDING"; 
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_SET_PARAMETERS_FOR_SHEARING)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_SET_PARAMETERS_FOR_SHEARING";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_FAILED_SHEARING)
            {
                runResString = "RES_SHELL_CC_PROCESS_FAILED_SHEARING";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION)
            {
                runResString = "RES_SHELL_CC_PROCESS_NO_ACCEPTABLE_SOLUTION_FOR_LINES_TO_BARS_CONVERSION";
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION)
            {
                runResString = "RES_SHELL_CC_PROCESS_NO_SOLUTION_OF_DIAMETER_SELECTION_FOR_LINES_TO_BARS_CONVERSION";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_UNABLE_CALCULATE_CONSTRUCTION_MIN_MAX_REINFORCEMENT)
            {
                runResString = "RES_SHELL_CC_PROCESS_UNABLE_CALCULATE_CONSTRUCTION_MIN_MAX_REINFORCEMENT";  
            }
            else if (runRes == ConcreteDesigner.ConcreteColumn.RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_UNDEFINED_INPUT_XML)
            {
                runResString = "RES_SHELL_CC_PROCESS_UNDEFINED_INPUT_XML"; 
            }

            // If the resource lookup throws, the enum's own name is returned instead, so a message
            // is always produced.
            try
            {
                return m_con.Mediator.ResourcesAccess.GetResourceString(runResString);
            }
            catch (Exception)
            {
                return runRes.ToString();
            }
        }

        private bool DeleteAllExceptFor(ArrayList arNames)
        {
            // Kept files survive by moving the whole design folder to the temporary path and
            // moving back only the files of the kept names.
            string currentDir = DirectoriesManager.Instance.CC_Design_Path;
            string tmpDir = DirectoriesManager.Instance.CC_Design_Path_Tmp;
            bool bRes = false;

            try
            {
                // The old temporary folder is removed first so the move of the current folder can
                // take its place.
                Directory.Delete(tmpDir, true);

                //to result safe...
                Directory.Move(currentDir, tmpDir);

                // Four files are moved back for each kept name: design output, design input,
                // internal design output and internal design input.
                foreach (string name in arNames)
                {
                    //Design OUtput
                    string inFile = DirectoriesManager.Instance.GetCC_Design_OutputFileName_Tmp(name);
                    string outFile = DirectoriesManager.Instance.GetCC_Design_OutputFileName(name);
                    File.Move(inFile, outFile);

                    //Design Input
                    inFile = DirectoriesManager.Instance.GetCC_Design_InputFileName_Tmp(name);
                    outFile = DirectoriesManager.Instance.GetCC_Design_InputFileName(name);
                    File.Move(inFile, outFile);

                    //Internal Design Output
                    inFile = DirectoriesManager.Instance.GetInternalCC_Design_OutputFileName_Tmp(name);
                    outFile = DirectoriesManager.Instance.GetInternalCC_Design_OutputFileName(name);
                    File.Move(inFile, outFile);

                    //Internal Design Input
                    inFile = DirectoriesManager.Instance.GetInternalCC_Design_InputFileName_Tmp(name);
                    outFile = DirectoriesManager.Instance.GetInternalCC_Design_InputFileName(name);
                    File.Move(inFile, outFile);
                }

                // Removing the temporary folder discards the files of every column that was not
                // kept.
                Directory.Delete(tmpDir, true);
            }
            catch
            {
                // Any exception posts a warning and returns false; Run then clears its lists and
                // designs every column again.
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_ERROR_STOCKING_CURRENT_JOBS"), 
                                                            MESSAGE_TYPE.WARNING);
                return bRes;
            }

            // True only when every kept file was moved back and the temporary folder was removed.
            return true;
        }
    }
}
