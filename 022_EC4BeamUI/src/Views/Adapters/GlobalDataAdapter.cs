/*
 * Connects the parameter panes with the active composite beam. It holds pane-side copies of
 * material, dimension, length and time settings and the localized drop-down tables, and writes
 * each edit back to the beam. Init reads the other way: it copies the beam's current values into
 * the fields without sending anything back. Most setters store the value, hand it to a Set method
 * on the beam and call CommandHandler.Commit; material setters all go through SetMat, which
 * rebuilds a full MaterialDefinitions using strength values looked up in the database. Time-table
 * edits go through AddTime, RemoveTime, AutoTime and the ColumnChanging handler, which keep a
 * local CCS_Table in step with the beam's own table. The constructor must run first, since it
 * loads the grade lists, localizes the labels and fills the tables that the string matching in the
 * Set and Get methods relies on.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure;				///@SectionData
using Global_Classes;
using System.Diagnostics;					///For Debug
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using DevExpress.XtraBars;



namespace EC4_Beam_UI.Views.Adapters
{
	/// <summary>
	/// Contains data adapters providing data to Parameter panes.
	/// </summary>
	public class GlobalDataAdapter
	{		
        /// <summary>
        /// Supplies the document, database access, startup directory and beam renaming; Beam and
        /// Res are both read through it, so it is assigned before anything else in the constructor.
        /// </summary>
        private EC4BeamApplication		r_BeamApp;  ///Beam WinForm app

        //Materials panel values
        string m_SelectedSteelGrade;//Section Steel Grade
        /// <summary>
        /// Selected grade strings as shown in the drop-downs; SetMat copies them into the materials
        /// and also looks up each one's position in the matching value list to fetch its strength
        /// values from the database.
        /// </summary>
        string m_SelectedReinfSteelGrade;//Concrete Reinforcing Steel Grade
        string m_SelectedIronSheetSteelGrade;//Concrete Steel Roof steel sheeting Grade
        string m_SelectedStrengthClass;//Concrete Strength Class
        string m_SelectedConnectorSteelGrade;//Connector Steel Grade
        /// <summary>
        /// Material constants held as CCS_Number so the panes read and write ExternalValue in
        /// display units while the model receives InternalValue; each is created with its physical
        /// unit kind in the constructor and loaded from the beam in Init.
        /// </summary>
        CCS_Number	m_Steel_alpha_T;
        CCS_Number	m_Steel_rho;
        CCS_Number	m_Steel_ni;
        CCS_Number	m_Steel_E;
        CCS_Number	m_Steel_G;
        CCS_Number	m_Conc_rho_c;
        CCS_Number	m_Conc_alphaT_NormalWeight;
        CCS_Number	m_Conc_alphaT_LightWeight;
        CCS_Number	m_Conc_ni_c_el_strains;
        CCS_Number	m_Conc_ni_c_cracked;

        ///Composite Beam Dimensions
        CCS_Number m_Beam_Concretebe1;
        CCS_Number m_Beam_Concretebe2;

        ///Min/Max Member Length
        CCS_Number m_MinMemberLength;
        CCS_Number m_MaxMemberLength;

        ///Times
        CCS_Number m_delta_t_Not_Resistant;
        /// <summary>
        /// The first three time values mirror the beam and are written back on change; start, end
        /// and step are not read from the beam in Init and only feed AutoTime, starting at 30, 60
        /// and 15 minutes.
        /// </summary>
        CCS_Number m_delta_t_Resistant;
        CCS_Number m_ConcreteStep;
        CCS_Number m_Start_Time;
        CCS_Number m_End_Time;
        CCS_Number m_Time_Step;

        public event EventHandler	Start_TimeChanged;
        public event EventHandler	End_TimeChanged;
        public event EventHandler	Time_StepChanged;

        // Private fields containing lists of data used for populating drop down grids
        ///<summary>
        ///Materials
        ///</summary>
        ArrayList m_SectionSteelGradeVals;
        /// <summary>
        /// Each DataTable has a single code column and one row per entry of the matching value
        /// list, filled once by PopulateDropDowns; the ArrayLists are kept because SetMat needs a
        /// selected string's position in them.
        /// </summary>
        System.Data.DataTable m_SteelGradesList; // Steel Grades
        ArrayList m_ConcreteReinforcingSteelGradeVals;
        System.Data.DataTable m_ConcreteReinfGradesList; // Concrete Reinforcing Steel Grades
        System.Data.DataTable m_ConcreteIronSheetGradesList; // Iron Sheets Grades
        System.Data.DataTable m_ConcreteStrengthClassList; // Concrete Strength Classes
        System.Data.DataTable m_ConnectorSteelGradesList; // Connector Steel
        ArrayList m_ConcreteSteelSheetingSteelGradeVals;
        ArrayList m_ConcreteStrengthClassVals;
        ArrayList m_ConnectorSteelGradeVals;

        ///<summary>
        ///Beam panel specific drop down data
        ///</summary>
        string NAME_EDGE_BEAM;
        /// <summary>
        /// Localized labels serve both as drop-down rows and as the keys the Set and Get methods
        /// compare against when mapping to and from the beam's enums, so a selection must match the
        /// label text exactly.
        /// </summary>
        string NAME_MID_BEAM;
        string NAME_MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS;
        string NAME_ROOF;
        string NAME_FLOOR;

        ///Building possibilities localized
        string NAME_BUILDING_TYPE_A1;
        /// <summary>
        /// Unlike the placement and roof/floor labels, these are filled inside PopulateDropDowns
        /// just before their rows are added.
        /// </summary>
        string NAME_BUILDING_TYPE_A2;
        string NAME_BUILDING_TYPE_A3;
        string NAME_BUILDING_TYPE_B;
        string NAME_BUILDING_TYPE_C1;
        string NAME_BUILDING_TYPE_C2;
        string NAME_BUILDING_TYPE_C3;
        string NAME_BUILDING_TYPE_C4;
        string NAME_BUILDING_TYPE_C5;
        string NAME_BUILDING_TYPE_D1;
        string NAME_BUILDING_TYPE_D2;
        string NAME_BUILDING_TYPE_E;
        string NAME_BUILDING_TYPE_F;
        string NAME_BUILDING_TYPE_G;

        ///Roof possibilities localized
        string NAME_ROOF_TYPE_H;
        string NAME_ROOF_TYPE_I;


        /// <summary>
        /// Cross-section picture, loaded from the Images folder under the startup directory and
        /// scaled to 336 by 103 pixels in the constructor.
        /// </summary>
        private Image			m_CompositeBeamElementsPic; // Image of cross-section
        private DataTable       m_BeamPlacementList; // Placement possibilities
        /// <summary>
        /// Each list and selection pair works the same way: the list feeds the drop-down, and the
        /// string holds the current label, set from the beam by a Get method and written back by
        /// the matching Set method.
        /// </summary>
        string                  m_SelectedBeamPlacement; // Selected placement
        private DataTable       m_RoofOrFloorList; // Roof or floor possibilities
        string                  m_SelectedRoofOrFloor; // Selected roof or floor
        private DataTable       m_BuildingTypesList; // Building type possibilities
        string                  m_Selected_Building_Type; // Selected building type
        private DataTable       m_RoofTypesList; // Roof type possibilities
        string                  m_Selected_Roof_Type; // Selected roof type
        

		
		///<summary>
		///Beam panel specific property for exchange of data
		///</summary>
        ///
        public EC4_Beam.Construction_Data_Structure.Composite_Children.Beam Beam
        {
            get
            {
                // The active sub-root is cast with as, so this is null when the active item is not
                // a Beam; Init, InitTimesTable, AddTime, RemoveTime, AutoTime and the BeamName
                // getter check for null, while the property setters and private Set methods use it
                // directly and need an active beam.
                return (r_BeamApp.Document.Construction.ActiveSubRoot as EC4_Beam.Construction_Data_Structure.Composite_Children.Beam);
            }
        }
        private EC4.BaseTypes.Resourcer Res
        {
            get
            {
                // Localized string source taken from the construction's mediator; the constructor
                // already reads it, so the document must exist when the adapter is built.
                return r_BeamApp.Document.Construction.Mediator.Resources;
            }
        }
        
        ///<summary>
        ///Materials panel specific data repositories
        ///</summary>
        public System.Data.DataTable SteelGradesList
        {   get {return m_SteelGradesList;}
        }
        public System.Data.DataTable ConcreteReinfGradesList
        {   get {return m_ConcreteReinfGradesList;}
        }
        public System.Data.DataTable ConcreteIronSheetGradesList
        {   get {return m_ConcreteIronSheetGradesList;}
        }
        public System.Data.DataTable ConcreteStrengthClassList
        {
            get { return m_ConcreteStrengthClassList; }
        }
        public System.Data.DataTable ConnectorSteelGradesList
        {
            get { return m_ConnectorSteelGradesList; }
        }
        
        
        ///<summary>
        ///Materials panel specific property for exchange of data
        ///</summary>
        public string SelectedSteelGrade
        {
			get {return m_SelectedSteelGrade;}
			// Every material setter stores its value and then calls SetMat, which rebuilds and
			// commits the whole material set, so one edit causes one full write of all materials
			// to the beam.
			set {m_SelectedSteelGrade = value; SetMat();}
        }
        public string SelectedReinfSteelGrade
        {
			get {return m_SelectedReinfSteelGrade;}
			set {m_SelectedReinfSteelGrade = value; SetMat();}
        }
        public string SelectedIronSheetSteelGrade
        {
			get {return m_SelectedIronSheetSteelGrade;}
			set {m_SelectedIronSheetSteelGrade = value; SetMat();}
        }
        public string SelectedStrengthClass
        {
            get { return m_SelectedStrengthClass; }
            set { m_SelectedStrengthClass = value; SetMat(); }
        }
        public string SelectedConnectorSteelGrade
        {
            get { return m_SelectedConnectorSteelGrade; }
            set { m_SelectedConnectorSteelGrade = value; SetMat(); }
        }
        public double Steel_alpha_T
        {
			get {return m_Steel_alpha_T.ExternalValue;}
			// The value is written as ExternalValue; SetMat reads InternalValue, so the model
			// receives it in internal units.
			set { m_Steel_alpha_T.ExternalValue = value; SetMat();}
        }
        public double Steel_rho                  
        {
			get {return m_Steel_rho.ExternalValue;}
			set { m_Steel_rho.ExternalValue = value; SetMat();}
        }
        public double Steel_ni                  
        {
			get {return m_Steel_ni.ExternalValue;}
			set { m_Steel_ni.ExternalValue = value; SetMat();}
        }
        public double Steel_E      
        {
			get {return m_Steel_E.ExternalValue;}
			set { m_Steel_E.ExternalValue = value; SetMat();}
        }
        /// <summary>
        /// G has no setter: it is derived from E and ni in SetMat and Init, so editing Steel_E or
        /// Steel_ni is the only way to change it.
        /// </summary>
        public double Steel_G      
        {   get {return m_Steel_G.ExternalValue;}
        }
        public double Conc_rho_c      
        {
            get { return m_Conc_rho_c.ExternalValue; }
            set { m_Conc_rho_c.ExternalValue = value; SetMat(); }
        }
        public double Conc_alphaT_NormalWeight
        {
            get { return m_Conc_alphaT_NormalWeight.ExternalValue; }
            set { m_Conc_alphaT_NormalWeight.ExternalValue = value; SetMat(); }
        }
        public double Conc_alphaT_LightWeight
        {
            get { return m_Conc_alphaT_LightWeight.ExternalValue; }
            set { m_Conc_alphaT_LightWeight.ExternalValue = value; SetMat(); }
        }
        public double Conc_ni_c_el_strains
        {
            get { return m_Conc_ni_c_el_strains.ExternalValue; }
            set { m_Conc_ni_c_el_strains.ExternalValue = value; SetMat(); }
        }
        public double Conc_ni_c_cracked
        {
            get { return m_Conc_ni_c_cracked.ExternalValue; }
            set { m_Conc_ni_c_cracked.ExternalValue = value; SetMat(); }
        }

        public double Concretebe1
        {
            get { return m_Beam_Concretebe1.ExternalValue; }
            // Order matters: the value goes through the CCS_Number, the internal value is passed
            // to the beam and committed, the mediator is told of the modification, and the beam is
            // reselected; Concretebe2 follows the same steps.
            set
            {
                //Set value
                m_Beam_Concretebe1.ExternalValue = value;

                //Save it and then commit it
                Beam.SetConcretebe1(m_Beam_Concretebe1.InternalValue);
                Beam.CommandHandler.Commit();
                Beam.Mediator.NotifyModification();
                r_BeamApp.Document.Construction.Select(Beam, true);
            }
        }
        public double Concretebe2
        {
            get { return m_Beam_Concretebe2.ExternalValue; }
            set
            {
                //Set value
                m_Beam_Concretebe2.ExternalValue = value;

                //Save it and then commit it
                Beam.SetConcretebe2(m_Beam_Concretebe2.InternalValue);
                Beam.CommandHandler.Commit();
                Beam.Mediator.NotifyModification();
                r_BeamApp.Document.Construction.Select(Beam, true);
            }
        }

        ///<summary>
        ///Beam panel specific public properties for exchange of data
        ///</summary>
        public Image CompositeBeamElementsPic
        { get { return m_CompositeBeamElementsPic; } 
        }
        public DataTable BeamPlacementList
        { get { return m_BeamPlacementList; } 
        }
        /// <summary>
        /// Assigning a label runs SetBeamPlacement, which maps it to the enum and commits; a label
        /// matching none of the three names leaves the placement unchanged but still commits.
        /// </summary>
        public string SelectedBeamPlacement
        { get { return m_SelectedBeamPlacement; } set { m_SelectedBeamPlacement = value; SetBeamPlacement(); } 
        }
        public DataTable RoofOrFloorList
        { get { return m_RoofOrFloorList; } 
        }
        public string SelectedRoofOrFloor
        { get { return m_SelectedRoofOrFloor; } set { m_SelectedRoofOrFloor = value; SetRoofOrFloor(); } 
        }
        public DataTable BuildingTypesList
        { get { return m_BuildingTypesList; } 
        }
        /// <summary>
        /// Setting this runs SetBuildingType; an unrecognised label keeps the beam's current
        /// building type.
        /// </summary>
        public string Selected_Building_Type
        { get { return m_Selected_Building_Type; } set { m_Selected_Building_Type = value; SetBuildingType(); } 
        }
        public DataTable RoofTypesList
        { get { return m_RoofTypesList; } 
        }
        public string Selected_Roof_Type
        { get { return m_Selected_Roof_Type; } set { m_Selected_Roof_Type = value; SetRoofType(); } 
        }
        
        ///<summary>
        ///Min/Max Member Length property
        ///</summary>
        public double MinMemberLength
        {
            get { return m_MinMemberLength.ExternalValue; }
            // Unlike Concretebe1, the length, step and delta-time setters only set and commit,
            // with no modification notice and no reselection of the beam.
            set
            {
                //Set value
                m_MinMemberLength.ExternalValue = value;

                //Save it and then commit it
                Beam.SetMinMemberLength(m_MinMemberLength.InternalValue);
                Beam.CommandHandler.Commit();
            }
        }
        public double MaxMemberLength
        {
            get { return m_MaxMemberLength.ExternalValue; }
            set
            {
                //Set value
                m_MaxMemberLength.ExternalValue = value;

                //Save it and then commit it
                Beam.SetMaxMemberLength(m_MaxMemberLength.InternalValue);
                Beam.CommandHandler.Commit();
            }
        }

		///<summary>
		///Time panel specific public properties 
		///</summary>
        public double delta_t_Not_Resistant
        { 
            get { return m_delta_t_Not_Resistant.ExternalValue; }
            set 
            {
                //Set value
                m_delta_t_Not_Resistant.ExternalValue = value;

                //Save it and then commit it
                Beam.Setdelta_t_Not_Resistant(m_delta_t_Not_Resistant.InternalValue);                
                Beam.CommandHandler.Commit();
            }
        }  
        public double delta_t_Resistant       
        { 
            get { return m_delta_t_Resistant.ExternalValue; }
            set 
            {
                //Set value
                m_delta_t_Resistant.ExternalValue = value;

                //Save it and then commit it
                Beam.Setdelta_t_Resistant(m_delta_t_Resistant.InternalValue);
                Beam.CommandHandler.Commit();
            }
        }        
        public double ConcreteStep       
        { 
          get { return m_ConcreteStep.ExternalValue; }
          set 
          {
            //Set value
            m_ConcreteStep.ExternalValue = value;

            //Save it and then commit it
            Beam.SetConcreteStep(m_ConcreteStep.InternalValue);
            Beam.CommandHandler.Commit();
          }
        }     
        /// <summary>
        /// Local copy of the beam's times table shown in the grid; its single Time column is the
        /// primary key, so existing times are found with Rows.Contains and every cell edit is
        /// checked in TimesColumnChanging.
        /// </summary>
        protected CCS_Table	m_TimesTable;
        public virtual System.Data.DataTable TimesTable
        { get { return m_TimesTable.Table; }
        }
        /// <summary>
        /// Row the grid has selected; RemoveTime deletes it, while AddTime and SelectFirstRow reset
        /// it. Null means there is nothing to remove.
        /// </summary>
        protected DataRow   r_SelectedTimeRow;
        public DataRow SelectedTimeRow
        {
            get { return r_SelectedTimeRow; }
            // The grid writes the user's selection here; RemoveTime acts on whichever row is set.
            set { r_SelectedTimeRow = value; }
        }
		public double Start_Time
		{
			get {return m_Start_Time.ExternalValue;}
			set {
                    // Accepted only when the value, converted to internal seconds, lies in 1800 to
                    // 14400 inclusive, that is 30 to 240 minutes; 45 minutes becomes 2700 and is
                    // stored, while 20 minutes becomes 1200, keeps the old start time and shows a
                    // message.
                    if (CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, value) >= 30.0*60.0   // 30 min
                        && CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, value) <= 240.0*60.0)  // 240 min
                        m_Start_Time.ExternalValue = value;
                    else
                        MessageBox.Show(Res.GetString("MSG_INVALID_TIME_VALUE"), Res.GetString("MSG_INVALID_TIME_VALUE_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
		}
		public double End_Time
		{
			get {return m_End_Time.ExternalValue;}
			set {
                    // Same 30 to 240 minute window as Start_Time, checked on the converted
                    // internal value.
                    if (CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, value) >= 30.0 * 60.0   // 30 min
                        && CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, value) <= 240.0 * 60.0)  // 240 min
                        m_End_Time.ExternalValue = value;
                    else
                        MessageBox.Show(Res.GetString("MSG_INVALID_TIME_VALUE"), Res.GetString("MSG_INVALID_TIME_VALUE_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
		}
		public double Time_Step
		{
			get {return m_Time_Step.ExternalValue;}
			// The step has no range check; it is only stored here and read by AutoTime.
			set {m_Time_Step.ExternalValue = value;}
		}
		
		///<summary>
		///Document panel specific public property 
		///</summary>
		public string BeamName
		{
            get 
            {
                // Returns an empty string rather than null when no beam is active, so bound text
                // controls always get a string.
                if (Beam != null)
                    return Beam.Name;

                return "";
            }
			set
            {
                r_BeamApp.RenameBeam(Beam, value);
			}
		}

		///<summary>
		///GlobalDataAdapter constructor.
		///</summary>
		public GlobalDataAdapter(EC4BeamApplication beamApp)
		{
			//private fields
            r_BeamApp = beamApp;

            ///Initialize member objects
            m_Steel_alpha_T = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            // The unit kind given to each CCS_Number decides the conversion it applies between
            // ExternalValue and InternalValue.
            m_Steel_rho = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            m_Steel_ni = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Steel_E = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            m_Steel_G = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            m_Conc_rho_c = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            m_Conc_alphaT_NormalWeight = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Conc_alphaT_LightWeight = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Conc_ni_c_el_strains = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Conc_ni_c_cracked = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Beam_Concretebe1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Beam_Concretebe2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_MinMemberLength = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_MaxMemberLength = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_delta_t_Not_Resistant = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UTIME);
            m_delta_t_Resistant = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UTIME);
            m_ConcreteStep = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Start_Time = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UTIME);
            m_End_Time = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UTIME);
            m_Time_Step = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UTIME);
            m_BeamPlacementList = new DataTable();
            m_RoofOrFloorList = new DataTable();
            m_BuildingTypesList = new DataTable();
            m_RoofTypesList = new DataTable();
            m_SteelGradesList = new DataTable();
            m_ConcreteReinfGradesList = new DataTable();
            m_ConcreteIronSheetGradesList = new DataTable();
            m_ConcreteStrengthClassList = new DataTable();
            m_ConnectorSteelGradesList = new DataTable();

			// Defaults for automatic time-table generation in internal seconds, so AutoTime works
			// before the user edits start, end or step.
			m_Start_Time.InternalValue = 30.0 * 60.0;	// 30 min
			m_End_Time.InternalValue   = 60.0 * 60.0;	// 60 min
			m_Time_Step.InternalValue  = 15.0 * 60.0;	// 15 min

            // The times table is built before any beam is loaded and filled later by
            // InitTimesTable. The primary key on column 0 lets Rows.Contains test for an existing
            // time, and the ColumnChanging subscription sends every edit to TimesColumnChanging.
            m_TimesTable = new CCS_Table();
            m_TimesTable.AddColumn("Time", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UTIME);
            m_TimesTable.PrimaryKey = new DataColumn[] { m_TimesTable.Table.Columns[0] };
            m_TimesTable.ColumnChanging += new CCS_TableChangeEventHandler(TimesColumnChanging);

            // Populate lists from database
            m_SectionSteelGradeVals = r_BeamApp.DatabaseAccess.GetSectionSteelGradeValues();
            // Grade value lists are read once from the database, and their order matters: SetMat
            // passes a string's position in these lists back to the database to fetch its
            // properties.
            m_ConcreteReinforcingSteelGradeVals = r_BeamApp.DatabaseAccess.GetConcreteReinfSteelGradeValues();
            m_ConcreteSteelSheetingSteelGradeVals = r_BeamApp.DatabaseAccess.GetConcreteSteelSheetingSteelGrade();
            m_ConcreteStrengthClassVals = r_BeamApp.DatabaseAccess.GetConcreteStrengthClassValueList();
            m_ConnectorSteelGradeVals = r_BeamApp.DatabaseAccess.GetConnectorSteelGrade();

            ///Localize stuff
            NAME_EDGE_BEAM = Res.GetString("NAME_EDGE_BEAM");
            // These labels must be localized before PopulateDropDowns, which adds them as table
            // rows.
            NAME_MID_BEAM = Res.GetString("NAME_MID_BEAM");
            NAME_MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS = Res.GetString("NAME_MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS");
            NAME_ROOF = Res.GetString("NAME_ROOF");
            NAME_FLOOR = Res.GetString("NAME_FLOOR");

            // Get images for this view
            m_CompositeBeamElementsPic = new Bitmap(System.IO.Path.Combine(r_BeamApp.StartupDirectory, "Images", "Beam.bmp"));
            // The loaded bitmap is replaced by a copy scaled to 336 by 103 pixels.
            m_CompositeBeamElementsPic = new Bitmap(m_CompositeBeamElementsPic, 336, 103);

            // Initialize materials UI
            PopulateDropDowns();
		}

        /// <summary>
        /// Initializes data.
        /// </summary>
        /// <remarks>
        /// Due to splitting of GlobalDataAdapter between GlobalDocumentPanes and GlobalDataAdapter
        /// Each of these individually need to set their own Beam (in a delayed and event governed manner)
        /// However, Init() is the point where created data is pushed to the UI so both need to push.
        /// GlobalDataAdapter pushes from handler to data model, GlobalDocumentPanes pushes from datamodel to the contained UI objects
        /// </remarks>
        public void Init()
        {
            // Without an active beam nothing is copied and the fields keep their previous values.
            if (Beam != null)
            {
                
                // Set the value of controls to the from the model
                m_SelectedSteelGrade = Beam.Materials.SectionSteelGrade;
                // Fields are written directly rather than through the properties, so loading never
                // calls SetMat and commits nothing back to the beam.
                m_SelectedReinfSteelGrade = Beam.Materials.ConcreteReinforcingSteelGrade;
                m_SelectedIronSheetSteelGrade = Beam.Materials.ConcreteSteelSheetingSteelGrade;
                m_SelectedStrengthClass = Beam.Materials.ConcreteStrengthClass;
                m_SelectedConnectorSteelGrade = Beam.Materials.ConnectorSteelGrade;
                m_Steel_alpha_T.InternalValue = Beam.Materials.SteelalphaT;
                m_Steel_rho.InternalValue = Beam.Materials.Steelrho;
                m_Steel_ni.InternalValue= Beam.Materials.Steelni;
                m_Steel_E.InternalValue= Beam.Materials.SteelE;
                m_Conc_rho_c.InternalValue= Beam.Materials.Concreterhoc;
                m_Conc_alphaT_NormalWeight.InternalValue= Beam.Materials.ConcretealphaTnw;
                m_Conc_alphaT_LightWeight.InternalValue= Beam.Materials.ConcretealphaTlw;
                m_Conc_ni_c_el_strains.InternalValue= Beam.Materials.ConcreteElasticVc;
                m_Conc_ni_c_cracked.InternalValue= Beam.Materials.ConcreteCrackedVc;
                // G is not read from the beam; it is recomputed from E and ni, for example E of
                // 210000 and ni of 0.3 give 210000 / 2.6, about 80769.
                m_Steel_G.InternalValue = m_Steel_E.InternalValue / (2 * (1 + m_Steel_ni.InternalValue)); // Dependent value on E and ni

                // Composite beam
                m_Beam_Concretebe1.InternalValue = Beam.Concretebe1;
                m_Beam_Concretebe2.InternalValue = Beam.Concretebe2;

                ///Min/Max Member Length
                m_MinMemberLength.InternalValue = Beam.MinMemberLength;
                m_MaxMemberLength.InternalValue = Beam.MaxMemberLength;

                ///Times
                m_delta_t_Not_Resistant.InternalValue = Beam.delta_t_Not_Resistant;
                m_delta_t_Resistant.InternalValue = Beam.delta_t_Resistant;
                m_ConcreteStep.InternalValue = Beam.ConcreteStep;

                // Populate the placement, roof, ans building entry list
                GetBeamPlacement();
                // The Get methods translate the beam's enums into the localized labels the
                // drop-downs show; an enum value with no matching branch leaves the previous label
                // in place.
                GetRoofOrFloor();
                GetBuildingType();
                GetRoofType();

                // The times table is rebuilt from the beam last, which also resets the selected
                // row to the first one.
                InitTimesTable();

                // During undo, EnableHandlers raises Steel_alpha_TChanged once every field has
                // been reloaded.
                if (InUndo)
                    EnableHandlers();           
            }
        }

        /// <summary>
        /// Restart event handling after Init()
        /// </summary>
        private void EnableHandlers()
        {
            // Raises the event with this adapter as sender and empty arguments; Init is its only
            // caller, and only when InUndo is set.
            Steel_alpha_TChanged(this, EventArgs.Empty);
        }




        /// <summary>
        /// Initializes the time table.
        /// </summary>
        public void InitTimesTable()
        {
            // Clearing first means rows never accumulate across calls; with no active beam the
            // table stays empty and the selection becomes null.
            m_TimesTable.Clear();
            if (Beam != null)
            {
                for (int i = 0; i < Beam.TimesTable.Rows.Count; i++)
                {
                    // Column 0 of the beam's table holds the time as a double, and rows are copied
                    // in the beam's order.
                    double val = (double)Beam.TimesTable.Rows[i][0];
                    m_TimesTable.AddRow(val);
                }
            }

            SelectFirstRow();
        }

        /// <summary>
        /// Adds a time table row
        /// </summary>
        public void AddTime()
        {
            if (Beam != null)
            {
                r_BeamApp.Document.Construction.Select(Beam, true);

                // New times start at 1800 seconds, 30 minutes, and move up in 5-second steps past
                // any time the beam already holds; with 1800 and 1805 present the loop settles on
                // 1810.
                double lTime = 30.0 * 60.0; // 30 min
                // Make sure we don't have a duplicate
                while (Beam.TimesTable.Rows.Contains(lTime))
                    lTime += 5.0;

                // The beam's table is changed through its undoable command and committed before
                // the local copy is touched, so both tables end up with the same new time.
                Beam.AddTimesTableRowWithUndo(lTime);
                Beam.CommandHandler.Commit();

                m_TimesTable.AddRow(lTime);
                // The new row is the last one, so it becomes the selection; AcceptChanges then
                // marks the local addition as accepted.
                r_SelectedTimeRow = m_TimesTable.Table.Rows[m_TimesTable.Table.Rows.Count - 1];
                m_TimesTable.AcceptChanges();   
            }
        }

        /// <summary>
        /// Removes a time table row
        /// </summary>
        public void RemoveTime()
        {
            // Needs both a selected row and an active beam; otherwise nothing happens.
            if (r_SelectedTimeRow != null && Beam != null)
            {
                r_BeamApp.Document.Construction.Select(Beam, true);

                double lTime =(double)r_SelectedTimeRow[0];
                double dMemb_TimeVal = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, lTime);
                Beam.RemoveTimesTableRowWithUndo(dMemb_TimeVal);
                Beam.CommandHandler.Commit();

                // After the local removal the selection falls back to the first remaining row, or
                // null when the table is now empty.
                m_TimesTable.Table.Rows.Remove(r_SelectedTimeRow);
                SelectFirstRow();
                m_TimesTable.AcceptChanges();
            }            
        }

        /// <summary>
        /// Generates the automatic time table
        /// </summary>
        public void AutoTime()
        {
            // The local table is cleared and refilled from the beam afterwards; nothing happens
            // without an active beam.
            if (Beam != null)
            {
                r_BeamApp.Document.Construction.Select(Beam, true);
                // Generation uses the internal start, end and step, by default 1800, 3600 and 900
                // seconds; the beam fills its own table and InitTimesTable copies it back.
                Beam.GenerateAutomaticTimesTableWithUndo(m_Start_Time.InternalValue, m_End_Time.InternalValue, m_Time_Step.InternalValue);
                Beam.CommandHandler.Commit();

                InitTimesTable();
                SelectFirstRow();
            }
        }

        /// <summary>
        /// Selects the first row of a time table.
        /// </summary>
        virtual protected void SelectFirstRow()
        {
            // Called after each rebuild or removal, so the selection does not stay on a row that
            // was deleted or replaced.
            if (m_TimesTable.Table.Rows.Count > 0)
                r_SelectedTimeRow = m_TimesTable.Table.Rows[0];
            else
                r_SelectedTimeRow = null;
        }
        
        #region MaterialsPanel methods

        /// <summary>
        /// Set the selected materials based on the DropDown indices
        /// </summary>
        private void SetMat()
        {
            // Dependant values
            m_Steel_G.InternalValue = m_Steel_E.InternalValue / (2*(1+m_Steel_ni.InternalValue));

            // G is refreshed just before this because its inputs may have changed. A fresh
            // MaterialDefinitions is then filled from every field, so the beam receives the full
            // set rather than only the value that changed.
            MaterialDefinitions lMat = new MaterialDefinitions();

            // Common values
            lMat.SteelalphaT = m_Steel_alpha_T.InternalValue;
            lMat.Steelrho = m_Steel_rho.InternalValue;
            lMat.Steelni = m_Steel_ni.InternalValue;
            lMat.SteelE = m_Steel_E.InternalValue;
            lMat.Concreterhoc = m_Conc_rho_c.InternalValue;
            lMat.ConcretealphaTnw = m_Conc_alphaT_NormalWeight.InternalValue;
            lMat.ConcretealphaTlw = m_Conc_alphaT_LightWeight.InternalValue;
            lMat.ConcreteElasticVc = m_Conc_ni_c_el_strains.InternalValue;
            lMat.ConcreteCrackedVc = m_Conc_ni_c_cracked.InternalValue;

            // Drop-down values
            lMat.SectionSteelGrade = m_SelectedSteelGrade;
            lMat.ConcreteReinforcingSteelGrade = m_SelectedReinfSteelGrade;
            lMat.ConcreteSteelSheetingSteelGrade = m_SelectedIronSheetSteelGrade;
            lMat.ConcreteStrengthClass = m_SelectedStrengthClass;
            lMat.ConnectorSteelGrade = m_SelectedConnectorSteelGrade;
            // Strength values are fetched by position: IndexOf finds the selected label in the
            // value list loaded at construction, and that index goes to the database access. A
            // label not in the list gives IndexOf -1, which is passed on as is.
            lMat.ConcreteReinforcingSteelGradefsk = r_BeamApp.DatabaseAccess.GetConcreteReinforcingSteelGradefsk(m_ConcreteReinforcingSteelGradeVals.IndexOf(SelectedReinfSteelGrade));
            lMat.ConcreteSteelSheetingSteelGradefyb = r_BeamApp.DatabaseAccess.GetConcreteSteelSheetingSteelGradefyb(m_ConcreteSteelSheetingSteelGradeVals.IndexOf(SelectedIronSheetSteelGrade));
            lMat.ConnectorSteelGradefsk = r_BeamApp.DatabaseAccess.GetConnectorSteelGradefsk(m_ConnectorSteelGradeVals.IndexOf(SelectedConnectorSteelGrade));
            // The concrete class is looked up five times with the same index, once for each
            // coefficient name.
            lMat.ConcreteStrengthClassfck = r_BeamApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "fck");
            lMat.ConcreteStrengthClassfctm = r_BeamApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "fctm");
            lMat.ConcreteStrengthClassfctk005 = r_BeamApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "fctk005");
            lMat.ConcreteStrengthClassfctk095 = r_BeamApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "fctk095");
            lMat.ConcreteStrengthClassEcm = r_BeamApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "Ecm");

            // Writing and committing the whole material set here ends every material edit.
            Beam.SetMaterials(lMat);
            Beam.CommandHandler.Commit();
        }

        #endregion

        #region BeamPanel methods

        /// <summary>
        /// Converts data from the drop down combo box to correct enum type for Roof / Floor for the double slab
        /// </summary>
        private void SetRoofOrFloor()
        {
            // Labels are compared with ==, which compares string contents; a label that is neither
            // name sets nothing, but Commit still runs.
            if (SelectedRoofOrFloor == NAME_FLOOR)
                Beam.SetRoof_Or_Floor(ROOF_OR_FLOOR.FLOOR);
            else if (SelectedRoofOrFloor == NAME_ROOF)
                Beam.SetRoof_Or_Floor(ROOF_OR_FLOOR.ROOF);

            Beam.CommandHandler.Commit();
        }

        /// <summary>
        /// Converts data from the drop down combo box to correct enum type for Building Type
        /// </summary>
        private void SetBuildingType()
        {

            // Starts from the beam's current type, so an unrecognised label writes back the same
            // value.
            BUILDING_TYPE buildingType = Beam.BuildingType;

            if (m_Selected_Building_Type == NAME_BUILDING_TYPE_A1)
                buildingType = BUILDING_TYPE.A1; // 0;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_A2)
                buildingType = BUILDING_TYPE.A2; // 1;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_A3)
                buildingType = BUILDING_TYPE.A3; // 2;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_B)
                buildingType = BUILDING_TYPE.B; // 3;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C1)
                buildingType = BUILDING_TYPE.C1; // 4;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C2)
                buildingType = BUILDING_TYPE.C2; // 5;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C3)
                buildingType = BUILDING_TYPE.C3; // 6;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C4)
                buildingType = BUILDING_TYPE.C4; // 7;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C5)
                buildingType = BUILDING_TYPE.C5; // 8;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_D1)
                buildingType = BUILDING_TYPE.D1; // 9;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_D2)
                buildingType = BUILDING_TYPE.D2; // 10;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_E)
                buildingType = BUILDING_TYPE.E; // 11;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_F)
                buildingType = BUILDING_TYPE.F; // 12;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_G)
                buildingType = BUILDING_TYPE.G; // 13;
            
            // Set and commit run in every case, including when the type has not changed.
            Beam.SetBuildingType(buildingType);
            Beam.CommandHandler.Commit();
        }

        /// <summary>
        /// Converts data from the drop down combo box to correct enum type for Roof type
        /// </summary>
        private void SetRoofType()
        {
            // As in SetBuildingType, the current value is the fallback for an unrecognised label,
            // and the set and commit always run.
            ROOF_TYPE roofType = Beam.RoofType;

            if (m_Selected_Roof_Type == NAME_ROOF_TYPE_H)
                roofType = ROOF_TYPE.H; 
            else if (m_Selected_Roof_Type == NAME_ROOF_TYPE_I)
                roofType = ROOF_TYPE.I; 
            
            Beam.SetRoofType(roofType);
            Beam.CommandHandler.Commit();
        }

        /// <summary>
        /// Get the Composite beam roof or floor selection (drop down value)
        /// </summary>
        private void GetRoofOrFloor()
        {
            // Only ROOF and FLOOR are handled; any other value keeps the previous label.
            if (Beam.Roof_Or_Floor == ROOF_OR_FLOOR.ROOF) // 0
                m_SelectedRoofOrFloor = NAME_ROOF;
            else if (Beam.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR) // 1
                m_SelectedRoofOrFloor = NAME_FLOOR;
        }

        /// <summary>
        /// Get the Composite beam Building Type (drop down value)
        /// </summary>
        private void GetBuildingType()
        {

            // Inverse of SetBuildingType: each enum value maps to the label that SetBuildingType
            // maps back to it, so a round trip through the drop-down keeps the value.
            if (Beam.BuildingType == BUILDING_TYPE.A1) // 0
                m_Selected_Building_Type = NAME_BUILDING_TYPE_A1;
            else if (Beam.BuildingType == BUILDING_TYPE.A2) // 1
                m_Selected_Building_Type = NAME_BUILDING_TYPE_A2;
            else if (Beam.BuildingType == BUILDING_TYPE.A3) // 2
                m_Selected_Building_Type = NAME_BUILDING_TYPE_A3;
            else if (Beam.BuildingType == BUILDING_TYPE.B) // 3
                m_Selected_Building_Type = NAME_BUILDING_TYPE_B;
            else if (Beam.BuildingType == BUILDING_TYPE.C1) // 4
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C1;
            else if (Beam.BuildingType == BUILDING_TYPE.C2) // 5
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C2;
            else if (Beam.BuildingType == BUILDING_TYPE.C3) // 6
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C3;
            else if (Beam.BuildingType == BUILDING_TYPE.C4) // 7
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C4;
            else if (Beam.BuildingType == BUILDING_TYPE.C5) // 8
                m_Selected_Building_Type = NAME_BUILDING_TYPE_C5;
            else if (Beam.BuildingType == BUILDING_TYPE.D1) // 9
                m_Selected_Building_Type = NAME_BUILDING_TYPE_D1;
            else if (Beam.BuildingType == BUILDING_TYPE.D2) // 10
                m_Selected_Building_Type = NAME_BUILDING_TYPE_D2;
            else if (Beam.BuildingType == BUILDING_TYPE.E) // 11
                m_Selected_Building_Type = NAME_BUILDING_TYPE_E;
            else if (Beam.BuildingType == BUILDING_TYPE.F) // 12
                m_Selected_Building_Type = NAME_BUILDING_TYPE_F;
            else if (Beam.BuildingType == BUILDING_TYPE.G) // 13
                m_Selected_Building_Type = NAME_BUILDING_TYPE_G;
         }

        /// <summary>
        /// Get the Composite beam Roof type (drop down value)
        /// </summary>
        private void GetRoofType()
        {
            if (Beam.RoofType == ROOF_TYPE.H) // 0
                m_Selected_Roof_Type = NAME_ROOF_TYPE_H;
            else if (Beam.RoofType == ROOF_TYPE.I) // 1
                m_Selected_Roof_Type = NAME_ROOF_TYPE_I;
        }

        /// <summary>
        /// Converts data from the drop down combo box to correct enum type for Beam Placement
        /// </summary>
        private void SetBeamPlacement()
        {
            // The three labels are the rows PopulateDropDowns adds to the placement table, so a
            // value picked from the drop-down matches one of these branches.
            if (SelectedBeamPlacement == NAME_EDGE_BEAM)
                Beam.SetPlacement(BEAM_PLACEMENT.EDGE_BEAM);
            else if (SelectedBeamPlacement == NAME_MID_BEAM)
                Beam.SetPlacement(BEAM_PLACEMENT.MID_BEAM);
            else if (SelectedBeamPlacement == NAME_MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS)
                Beam.SetPlacement(BEAM_PLACEMENT.MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS);

            Beam.CommandHandler.Commit();
        }

        /// <summary>
        /// Get the Composite beam placement selection (drop down value)
        /// </summary>
        private void GetBeamPlacement()
        {
            // Runs first among the Get methods in Init; an unmatched placement keeps the previous
            // label.
            if (Beam.Placement == BEAM_PLACEMENT.EDGE_BEAM) // 0
                m_SelectedBeamPlacement = NAME_EDGE_BEAM;
            else if (Beam.Placement == BEAM_PLACEMENT.MID_BEAM) // 1
                m_SelectedBeamPlacement = NAME_MID_BEAM;
            else if (Beam.Placement == BEAM_PLACEMENT.MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS) // 2
                m_SelectedBeamPlacement = NAME_MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS;
        }

        #endregion

        #region UTILITY METHODS

        /// <summary>
        /// Create string based data for drop-down grids from Steel Grade
        /// </summary>
        private void PopulateDropDowns()
        {

            /// Materials panel
            
            // Populate Structural Steel Grade list from database
            m_SteelGradesList.Columns.Add("code");				// Create the cols in the datatable
            // Each table gets one code column and one row per database value, in list order, so
            // row i matches index i as used in SetMat.
            for (int i = 0; i < m_SectionSteelGradeVals.Count; i++)			// Create the rows in the datatable
                m_SteelGradesList.Rows.Add(new object[] { m_SectionSteelGradeVals[i] });
            
            // Populate Concrete Reinforcing Steel Grade list from database
            m_ConcreteReinfGradesList.Columns.Add("code");
            for (int i = 0; i < m_ConcreteReinforcingSteelGradeVals.Count; i++)			// Create the rows in the datatable
                m_ConcreteReinfGradesList.Rows.Add(new object[] { m_ConcreteReinforcingSteelGradeVals[i] });
            
            // Populate Concrete Steel Sheeting Steel Grade list from database
            m_ConcreteIronSheetGradesList.Columns.Add("code");				// Create the cols in the datatable
            for (int i = 0; i < m_ConcreteSteelSheetingSteelGradeVals.Count; i++)			// Create the rows in the datatable
                m_ConcreteIronSheetGradesList.Rows.Add(new object[] { m_ConcreteSteelSheetingSteelGradeVals[i] });

            // Populate Connector Steel Grade list from database
            m_ConnectorSteelGradesList.Columns.Add("code");				// Create the cols in the datatable
            for (int i = 0; i < m_ConnectorSteelGradeVals.Count; i++)			// Create the rows in the datatable
                m_ConnectorSteelGradesList.Rows.Add(new object[] { m_ConnectorSteelGradeVals[i] });

            // Populate Concrete Strength Class list from database
            m_ConcreteStrengthClassList.Columns.Add("code");
            for (int i = 0; i < m_ConcreteStrengthClassVals.Count; i++)			// Create the rows in the datatable
                m_ConcreteStrengthClassList.Rows.Add(new object[] { m_ConcreteStrengthClassVals[i] });

            ///Beam panel
            
            // Populate Composite Beam placement possibilities
            m_BeamPlacementList.Columns.Add("code");
            // Row order only sets the display order; the Set methods match by label text, not by
            // row position.
            m_BeamPlacementList.Rows.Add(new object[] { NAME_EDGE_BEAM });
            m_BeamPlacementList.Rows.Add(new object[] { NAME_MID_BEAM });
            m_BeamPlacementList.Rows.Add(new object[] { NAME_MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS });

            // Populate Composite Beam Roof or floor possibilities
            m_RoofOrFloorList.Columns.Add("code");
            // Floor is listed before roof while GetRoofOrFloor tests roof first; the order makes
            // no difference because matching is by text.
            m_RoofOrFloorList.Rows.Add(new object[] { NAME_FLOOR });
            m_RoofOrFloorList.Rows.Add(new object[] { NAME_ROOF });
            
            // Populate Building type possibilities
            NAME_BUILDING_TYPE_A1 = Res.GetString("NAME_BUILDING_TYPE_A1");
            // Building type labels must be set before SetBuildingType or GetBuildingType first
            // runs, which holds because the constructor calls this method before any Init.
            NAME_BUILDING_TYPE_A2 = Res.GetString("NAME_BUILDING_TYPE_A2");
            NAME_BUILDING_TYPE_A3 = Res.GetString("NAME_BUILDING_TYPE_A3");
            NAME_BUILDING_TYPE_B = Res.GetString("NAME_BUILDING_TYPE_B");
            NAME_BUILDING_TYPE_C1 = Res.GetString("NAME_BUILDING_TYPE_C1");
            NAME_BUILDING_TYPE_C2 = Res.GetString("NAME_BUILDING_TYPE_C2");
            NAME_BUILDING_TYPE_C3 = Res.GetString("NAME_BUILDING_TYPE_C3");
            NAME_BUILDING_TYPE_C4 = Res.GetString("NAME_BUILDING_TYPE_C4");
            NAME_BUILDING_TYPE_C5 = Res.GetString("NAME_BUILDING_TYPE_C5");
            NAME_BUILDING_TYPE_D1 = Res.GetString("NAME_BUILDING_TYPE_D1");
            NAME_BUILDING_TYPE_D2 = Res.GetString("NAME_BUILDING_TYPE_D2");
            NAME_BUILDING_TYPE_E = Res.GetString("NAME_BUILDING_TYPE_E");
            NAME_BUILDING_TYPE_F = Res.GetString("NAME_BUILDING_TYPE_F");
            NAME_BUILDING_TYPE_G = Res.GetString("NAME_BUILDING_TYPE_G");
   

            // Fourteen rows, one per label, in the same order as the BUILDING_TYPE comparisons.
            m_BuildingTypesList.Columns.Add("code");
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_A1 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_A2 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_A3 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_B });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_C1 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_C2 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_C3 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_C4 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_C5 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_D1 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_D2 });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_E });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_F });
            m_BuildingTypesList.Rows.Add(new object[] { NAME_BUILDING_TYPE_G });

            // Populate Roof Details type possibilities

            NAME_ROOF_TYPE_H = Res.GetString("NAME_ROOF_TYPE_H");
            NAME_ROOF_TYPE_I = Res.GetString("NAME_ROOF_TYPE_I");
      

            m_RoofTypesList.Columns.Add("code");
            m_RoofTypesList.Rows.Add(new object[] { NAME_ROOF_TYPE_H });
            m_RoofTypesList.Rows.Add(new object[] { NAME_ROOF_TYPE_I });
        }

        #endregion
        
        #region Table methods

        /// <summary>
        /// Executes when value of time column changes.
        /// </summary>
        protected virtual void TimesColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {        
            // An edit is accepted only when the proposed internal value lies in 1800 to 14400,
            // that is 30 to 240 minutes, and the proposed value is not already a key in the local
            // table; 3600 passes if no row holds it, while 900 or an existing time is refused.
            if (Convert.ToDouble(args.ProposedValueInternal)>=30.0*60.0 // 30 min
                && Convert.ToDouble(args.ProposedValueInternal)<=240.0*60.0 // 240 min
                && !m_TimesTable.Table.Rows.Contains(Convert.ToDouble(args.ProposedValue)))
            {
                // During ColumnChanging column 0 still holds the old value, which the beam needs
                // in order to find the row being changed.
                double dMemb_TimeVal_Old = (double)args.Row[0];//In INTERNAL UNITS
                double dMemb_TimeVal_Old_External = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, dMemb_TimeVal_Old);

                // The beam applies the change through an undoable command and commits before the
                // local changes are accepted.
                Beam.ChangeTimesTableRowWithUndo(dMemb_TimeVal_Old_External, Convert.ToDouble(args.ProposedValueInternal));
                Beam.CommandHandler.Commit();

                m_TimesTable.AcceptChanges();
            }
            else
            {               
                double dMemb_TimeVal_Old = (double)args.Row[0];//In INTERNAL UNITS
                double dMemb_TimeVal_Old_External = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, dMemb_TimeVal_Old);
                // A refused edit is undone in three steps: CancelEdit ends the row edit, the
                // proposed value is set back to the old one, and RejectChanges drops pending
                // changes in the local table.
                args.Row.CancelEdit();
                args.ProposedValue = dMemb_TimeVal_Old;
                m_TimesTable.RejectChanges();
                // Init then reloads every field and rebuilds the times table from the beam, so the
                // grid matches the model again before the message box appears.
                Init();

                MessageBox.Show(Res.GetString("MSG_INVALID_TIME_VALUE_TABLE"), Res.GetString("MSG_INVALID_TIME_VALUE_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        /// <summary>
        /// Only Init reads this flag, to decide whether to raise Steel_alpha_TChanged after
        /// reloading.
        /// </summary>
        private bool m_InUndo = false;
        public bool InUndo
        {
            get { return m_InUndo; }
            set { m_InUndo = value; }
        }
        /// <summary>
        /// Raised by EnableHandlers at the end of an Init run while InUndo is set.
        /// </summary>
        public event EventHandler Steel_alpha_TChanged;
    }
}
