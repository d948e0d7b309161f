/*
 * Connects the editing form's combo boxes and numeric fields to the active slab of the application
 * document. The constructor creates unit-tagged numbers and loads the grade and class lists from
 * the database accessor. It then fills single-column DataTables for the form to bind to. Init
 * copies the active slab's materials, member length limits, roof/floor choice, building type and
 * roof type into the adapter's fields, and writes nothing back. After that, each property setter
 * pushes its change into the slab and commits it: material setters rebuild a full
 * MaterialDefinitions through SetMat, and the others call a dedicated slab setter. Localized names
 * from resources serve both as dropdown rows and as keys for translating selections to and from
 * the slab's enum values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4.BaseTypes;
using Global_Classes;

namespace EC4_Slab_UI.Views.Adapters
{
    /// <summary>
    /// Keeps one copy of each edited value so the form can bind to plain properties, while the slab
    /// is reached again through the Slab property on every use. The adapter therefore acts on
    /// whichever slab is active at the moment of the call.
    /// </summary>
    public class GlobalDataAdapter
    {

        /// <summary>
        /// Application reference given to the constructor. It supplies the document, the database
        /// accessor, the resources and slab renaming.
        /// </summary>
        private EC4SlabApplication r_SlabApp;

        #region Comboboxes selected indexes

        /// <summary>
        /// These hold the selected combo box texts, not indexes. SetMat looks each one up with
        /// IndexOf in the matching value list, so a text resolves to a database position only if it
        /// equals a list entry exactly.
        /// </summary>
        private string m_SelectedReinfSteelGrade;
        private string m_SelectedIronSheetSteelGrade;
        private string m_SelectedStrengthClass;
        private string m_SelectedConnectorSteelGrade;

        #endregion

        #region Private members

        /// <summary>
        /// Unit-aware numbers behind the numeric properties. The form reads and writes
        /// ExternalValue, while the slab and the shear modulus formula use InternalValue.
        /// </summary>
        private CCS_Number m_Steel_alpha_T;
        private CCS_Number m_Steel_rho;
        private CCS_Number m_Steel_ni;
        private CCS_Number m_Steel_E;
        private CCS_Number m_Steel_G;
        private CCS_Number m_Conc_rho_c;
        private CCS_Number m_Conc_alphaT_NormalWeight;
        private CCS_Number m_Conc_ni_c_el_strains;
        private CCS_Number m_Conc_ni_c_cracked;
        /// <summary>
        /// Member length limits are passed to the slab by their own setters, not through SetMat.
        /// </summary>
        private CCS_Number m_MinMemberLength;
        private CCS_Number m_MaxMemberLength;

        #endregion

        #region Comboboxes values

        /// <summary>
        /// List of all available values for the  Steel grade of the concrete 
        /// </summary>
        private ArrayList m_ConcreteReinforcingSteelGradeVals;

        /// <summary>
        /// List of all available values for the  Steel grade of the concrete steel sheetings
        /// </summary>
        private ArrayList m_ConcreteSteelSheetingSteelGradeVals;

        /// <summary>
        /// List of all available values for the concrete strength classes strength class of the concrete 
        /// </summary>
        private ArrayList m_ConcreteStrengthClassVals;

        /// <summary>
        /// List of all available values for the connectors steel.
        /// </summary>
        private ArrayList m_ConnectorSteelGradeVals;

        #endregion

        #region Private datatables 

        /// <summary>
        /// Datatable to bind with the m_cboConcreteReinforcingSteelGrade dropdown.
        /// </summary>
        private DataTable m_ConcreteReinfGradesList;

        /// <summary>
        /// Datatable to bind with the  m_cboConcreteSteelGrade dropdown
        /// </summary>
        private DataTable m_ConcreteIronSheetGradesList;

        /// <summary>
        /// Datatable to bind with the m_cboConcreteStrengthClasses dropdown.
        /// </summary>
        private DataTable m_ConcreteStrengthClassList;

        /// <summary>
        /// Datatable to bind with the m_cboConcreteIronSteelGrade dropdown
        /// </summary>
        private DataTable m_ConnectorSteelGradesList;

        #endregion

        #region Accessor health

        /// <summary>
        /// Property representing the slab instance that user chooses to edit.
        /// </summary>
        public Slab Slab
        {
            get
            {
                // The document's construction is cast to the concrete Construction type to reach
                // ActiveSlab. A construction of another type makes the cast throw
                // InvalidCastException. The result may be null: Init and SlabName test for that,
                // but the setters assume a slab is active.
                return ((EC4_Slab.Construction_Data_Structure.Construction)r_SlabApp.Document.Construction).ActiveSlab;
            }
        }

        /// <summary>
        /// Source of the NAME_ strings, read through the document's mediator on each access.
        /// </summary>
        private Resourcer Res
        { get { return r_SlabApp.Document.Construction.Mediator.Resources; } }

        #endregion

        #region Consol Datatables

        /// <summary>
        /// The four material tables are created once in the constructor and filled by
        /// PopulateDropDowns. The getters hand out those same instances for binding.
        /// </summary>
        public DataTable ConcreteReinfGradesList
        {
            get { return m_ConcreteReinfGradesList; }
        }

        public DataTable ConcreteIronSheetGradesList
        {
            get { return m_ConcreteIronSheetGradesList; }
        }

        public DataTable ConcreteStrengthClassList
        {
            get { return m_ConcreteStrengthClassList; }
        }

        public DataTable ConnectorSteelGradesList
        {
            get { return m_ConnectorSteelGradesList; }
        }

        #endregion

        #region Comboboxes active text

        /// <summary>
        /// Each selection setter stores the text, then calls SetMat. SetMat writes the whole
        /// material set, not just this grade, and commits it.
        /// </summary>
        public string SelectedReinfSteelGrade
        {
            get { return m_SelectedReinfSteelGrade; }
            set  { m_SelectedReinfSteelGrade = value; SetMat(); }
        }

        public string SelectedIronSheetSteelGrade
        {
            get { return m_SelectedIronSheetSteelGrade; }
            set { m_SelectedIronSheetSteelGrade = value; SetMat(); }
        }

        public string SelectedStrengthClass
        {
            get { return m_SelectedStrengthClass; }
            set{ m_SelectedStrengthClass = value; SetMat(); }
        }

        public string SelectedConnectorSteelGrade
        {
            get { return m_SelectedConnectorSteelGrade; }
            set { m_SelectedConnectorSteelGrade = value; SetMat(); }
        }

        #endregion

        #region Gets & Sets

        /// <summary>
        /// Numeric setters store the value through ExternalValue, then SetMat re-derives G and
        /// commits. Changing Steel_E or Steel_ni therefore also changes what Steel_G returns.
        /// </summary>
        public double Steel_alpha_T
        {
            get{ return m_Steel_alpha_T.ExternalValue; }
            set
            {
                m_Steel_alpha_T.ExternalValue = value; 
                SetMat();
            }
        }
        public double Steel_rho
        {
            get { return m_Steel_rho.ExternalValue; }
            set
            {
                m_Steel_rho.ExternalValue = value;                 
                SetMat();
            }
        }

        public double Steel_ni
        {
            get{ return m_Steel_ni.ExternalValue; }
            set
            {
                m_Steel_ni.ExternalValue = value; 
                SetMat();
            }
        }

        public double Steel_E
        {
            get{ return m_Steel_E.ExternalValue; }
            set
            {
                m_Steel_E.ExternalValue = value;
                SetMat();
            }
        }

        /// <summary>
        /// Read-only, because G is derived from E and ni in Init and SetMat and is not copied into
        /// the materials sent to the slab.
        /// </summary>
        public double Steel_G
        {
            get{ return m_Steel_G.ExternalValue;}
        }

        public double Conc_rho_c
        {
            get{return m_Conc_rho_c.ExternalValue;}
            set
            {
                m_Conc_rho_c.ExternalValue = value;
                SetMat();
            }
        }

        public double Conc_alphaT_NormalWeight
        {
            get{ return m_Conc_alphaT_NormalWeight.ExternalValue;}
            set
            {
                m_Conc_alphaT_NormalWeight.ExternalValue = value;
                SetMat();
            }
        }

        public double Conc_ni_c_el_strains
        {
            get{return m_Conc_ni_c_el_strains.ExternalValue;}
            set
            {
                m_Conc_ni_c_el_strains.ExternalValue = value;
                SetMat();
            }
        }

        public double Conc_ni_c_cracked
        {
            get{return  m_Conc_ni_c_cracked.ExternalValue;}
            set
            {
                m_Conc_ni_c_cracked.ExternalValue = value;
                SetMat();
            }
        }

        #endregion

        #region Localized names

        /// <summary>
        /// Localized display texts. The roof and floor names are loaded in the constructor, and the
        /// others in PopulateDropDowns. They serve as the table rows and as the keys that
        /// selections are compared against with ordinal string equality.
        /// </summary>
        private string NAME_ROOF;
        private string NAME_FLOOR;

        /// <summary>
        /// Fourteen names, one per BUILDING_TYPE value that SetBuildingType and GetBuildingType
        /// map.
        /// </summary>
        private string NAME_BUILDING_TYPE_A1;
        private string NAME_BUILDING_TYPE_A2;
        private string NAME_BUILDING_TYPE_A3;
        private string NAME_BUILDING_TYPE_B;
        private string NAME_BUILDING_TYPE_C1;
        private string NAME_BUILDING_TYPE_C2;
        private string NAME_BUILDING_TYPE_C3;
        private string NAME_BUILDING_TYPE_C4;
        private string NAME_BUILDING_TYPE_C5;
        private string NAME_BUILDING_TYPE_D1;
        private string NAME_BUILDING_TYPE_D2;
        private string NAME_BUILDING_TYPE_E;
        private string NAME_BUILDING_TYPE_F;
        private string NAME_BUILDING_TYPE_G;

        /// <summary>
        /// Only two roof types are mapped. Their names are read in PopulateDropDowns.
        /// </summary>
        private string NAME_ROOF_TYPE_H;
        private string NAME_ROOF_TYPE_I;

        #endregion

        #region  DataTables

        /// <summary>
        /// Tables for the roof/floor, building type and roof type dropdowns, each paired with its
        /// selected text. Unlike the material selections, a change here goes through a dedicated
        /// slab setter rather than SetMat.
        /// </summary>
        private DataTable m_RoofOrFloorList;
        private string m_SelectedRoofOrFloor;

        private DataTable m_BuildingTypesList;
        private string m_Selected_Building_Type;

        private DataTable m_RoofTypesList;
        private string m_Selected_Roof_Type;

        public DataTable RoofOrFloorList
        { get { return m_RoofOrFloorList; } }

        public DataTable BuildingTypesList
        { get { return m_BuildingTypesList; } }

        public DataTable RoofTypesList
        { get { return m_RoofTypesList; } }
        
        public string SelectedRoofOrFloor
        {
            get { return m_SelectedRoofOrFloor; }
            // Assigning runs SetRoofOrFloor, which commits even when the text matches neither
            // name.
            set { m_SelectedRoofOrFloor = value; SetRoofOrFloor(); }
        }

        #endregion


        #region Minimum & Maximum Members Length

        /// <summary>
        /// The setter stores the external value, passes the internal value to the slab and commits
        /// at once. Init fills the field without a commit.
        /// </summary>
        public Double MinMemberLength
        {
            get { return m_MinMemberLength.ExternalValue; }
            set
            {
                m_MinMemberLength.ExternalValue = value;
                Slab.SetMinMemberLength(m_MinMemberLength.InternalValue);
                Slab.CommandHandler.Commit();                
            }
        }

        public Double MaxMemberLength
        {
            get { return m_MaxMemberLength.ExternalValue; }
            set
            {
                // Same flow as MinMemberLength, applied to the slab's maximum limit.
                m_MaxMemberLength.ExternalValue = value;
                Slab.SetMaxMemberLength(m_MaxMemberLength.InternalValue);
                Slab.CommandHandler.Commit();
            }
        }

        #endregion


        /// <summary>
        /// Slab Name for the title
        /// </summary>
        public String SlabName
        { 
            get
            {
                // Returns an empty string when no slab is active, so a title can still be built.
                if(Slab != null) return Slab.Name;
                    else return "";
            }
            // Renaming goes through the application, not the slab, and passes the currently active
            // slab.
            set { r_SlabApp.RenameSlab(Slab,  value); }
        }


        #region Constructor

        /// <summary>
        /// Order matters here: the value lists and NAME_ROOF/NAME_FLOOR must be loaded before
        /// PopulateDropDowns turns them into rows. No slab values are read here; Init does that
        /// once a slab is active.
        /// </summary>
        public GlobalDataAdapter(EC4SlabApplication SlabApp)
        {
            // Starts outside undo mode, so an Init that runs before anyone sets InUndo raises no
            // event.
            m_InUndo = false;
            r_SlabApp = SlabApp;
            // Each number is tagged with its unit kind. The coefficients and ratios are created
            // with UNDEFINED.
            m_Steel_alpha_T = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Steel_rho = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            m_Steel_ni = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Steel_E = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            m_Steel_G = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            m_Conc_rho_c = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UDENSITY);
            m_Conc_alphaT_NormalWeight = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Conc_ni_c_el_strains = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Conc_ni_c_cracked = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_MinMemberLength = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_MaxMemberLength = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            

            //Init datatables
            m_RoofOrFloorList = new DataTable();
            m_BuildingTypesList = new DataTable();
            m_RoofTypesList = new DataTable();
            m_ConcreteReinfGradesList = new DataTable(); 
            m_ConcreteIronSheetGradesList = new DataTable(); 
            m_ConcreteStrengthClassList = new DataTable(); 
            m_ConnectorSteelGradesList = new DataTable(); 

            // SetMat passes a selection's position in these lists to the database accessor. The
            // lists are therefore kept in the order they are returned and are never re-sorted.
            m_ConcreteReinforcingSteelGradeVals = r_SlabApp.DatabaseAccess.GetConcreteReinfSteelGradeValues();
            m_ConcreteSteelSheetingSteelGradeVals = r_SlabApp.DatabaseAccess.GetConcreteSteelSheetingSteelGrade();
            m_ConcreteStrengthClassVals = r_SlabApp.DatabaseAccess.GetConcreteStrengthClassValueList();
            m_ConnectorSteelGradeVals = r_SlabApp.DatabaseAccess.GetConnectorSteelGrade();

            // These must be loaded before PopulateDropDowns, which adds them as the roof/floor
            // rows.
            NAME_ROOF =Res.GetString("NAME_ROOF");
            NAME_FLOOR = Res.GetString("NAME_FLOOR");

            //Set DropDown values
            PopulateDropDowns();
        }

        #endregion

        #region Init()
        /// <summary>
        /// Copies the active slab's state into the fields directly instead of through the setters,
        /// so loading triggers no SetMat and no commit. With no active slab it does nothing and
        /// earlier values stay. When InUndo is set, it ends by raising Steel_alpha_TChanged through
        /// EnableHandlers.
        /// </summary>
        public void Init()
        {
            //if the Slab is successfuly initialized
            if (Slab != null)
            {

                //get materials
                m_SelectedReinfSteelGrade = Slab.Materials.ConcreteReinforcingSteelGrade;
                // The texts come from the slab as stored. They match a dropdown row only if the
                // slab holds one of the database list values.
                m_SelectedIronSheetSteelGrade = Slab.Materials.ConcreteSteelSheetingSteelGrade;
                m_SelectedStrengthClass = Slab.Materials.ConcreteStrengthClass;
                m_SelectedConnectorSteelGrade = Slab.Materials.ConnectorSteelGrade;

                // Only InternalValue is set here; the form then reads the matching ExternalValue.
                m_Steel_alpha_T.InternalValue = Slab.Materials.SteelalphaT;
                m_Steel_rho.InternalValue = Slab.Materials.Steelrho;
                m_Steel_ni.InternalValue = Slab.Materials.Steelni;
                m_Steel_E.InternalValue = Slab.Materials.SteelE;
                m_Conc_rho_c.InternalValue = Slab.Materials.Concreterhoc;
                m_Conc_alphaT_NormalWeight.InternalValue = Slab.Materials.ConcretealphaTnw;
                m_Conc_ni_c_el_strains.InternalValue = Slab.Materials.ConcreteElasticVc;
                m_Conc_ni_c_cracked.InternalValue = Slab.Materials.ConcreteCrackedVc;

                // G = E / (2 (1 + ni)). For example, E = 210000 and ni = 0.3 give 210000 / 2 / 1.3
                // ≈ 80769.2. It is computed the same way in SetMat, so G stays consistent whether
                // it was loaded or edited.
                m_Steel_G.InternalValue = m_Steel_E.InternalValue / 2.0 / (1.0 + m_Steel_ni.InternalValue);
            
                //get minimum member length limitation
                m_MinMemberLength.InternalValue = Slab.MinMemberLength;
                // Both limits are read before the type lookups, which need only the slab and the
                // localized names.
                m_MaxMemberLength.InternalValue = Slab.MaxMemberLength;

                // Translates the slab's enum values into localized selection texts. An enum value
                // without a mapping leaves the previous text in place.
                GetRoofOrFloor();
                GetBuildingType();
                GetRoofType();

                // in undo state (after undo), enable handlers
                if (InUndo)
                {
                    // raise the event SteelalphaTChanged in order to enable handlers 
                    EnableHandlers();
                }
            }
        }
        #endregion
        // event raised by EnableHandlers
        public event EventHandler Steel_alpha_TChanged;
        #region private void EnableHandlers()
        /// <summary>
        /// Raises Steel_alpha_TChanged so that subscribers rebind after an undo.
        /// </summary>
        private void EnableHandlers()
        {
            // The event delegate is invoked directly, so a handler must be attached before Init
            // runs with InUndo true; with none attached, this line throws NullReferenceException.
            Steel_alpha_TChanged(this, EventArgs.Empty);
        }
        #endregion

        #region private void SetMat()
        /// <summary>
        /// Rebuilds the complete material set from every field and selection on each call, so one
        /// changed value resends all of them. The database-derived strengths are looked up again
        /// from the current selections every time.
        /// </summary>
        private void SetMat()
        {
            // calculate shear modulus G
            m_Steel_G.InternalValue = m_Steel_E.InternalValue / 2.0 / (1.0 + m_Steel_ni.InternalValue);
            
            //set materials
            MaterialDefinitions Mats = new MaterialDefinitions();

            // Only stored inputs are copied. G was recomputed above but is not part of this set.
            Mats.SteelalphaT = m_Steel_alpha_T.InternalValue;
            Mats.Steelrho = m_Steel_rho.InternalValue;
            Mats.Steelni = m_Steel_ni.InternalValue;
            Mats.SteelE = m_Steel_E.InternalValue;
            Mats.Concreterhoc = m_Conc_rho_c.InternalValue;
            Mats.ConcretealphaTnw = m_Conc_alphaT_NormalWeight.InternalValue;
            Mats.ConcreteElasticVc = m_Conc_ni_c_el_strains.InternalValue;
            Mats.ConcreteCrackedVc = m_Conc_ni_c_cracked.InternalValue;
            // Grade and class texts are stored as chosen. The strengths that follow are found from
            // each text's position in its list loaded at construction. ArrayList.IndexOf yields -1
            // for a text not in the list, and that value is passed on as is. The strength class
            // position is looked up once for each of the five coefficient names fck, fctm,
            // fctk005, fctk095 and Ecm.
            Mats.ConcreteReinforcingSteelGrade = m_SelectedReinfSteelGrade;
            Mats.ConcreteSteelSheetingSteelGrade = m_SelectedIronSheetSteelGrade;
            Mats.ConcreteStrengthClass = m_SelectedStrengthClass;
            Mats.ConnectorSteelGrade = m_SelectedConnectorSteelGrade;

            //additional database info 
            // fcyk
            Mats.ConcreteReinforcingSteelGradefsk = r_SlabApp.DatabaseAccess.
                GetConcreteReinforcingSteelGradefsk(m_ConcreteReinforcingSteelGradeVals.IndexOf(this.SelectedReinfSteelGrade));

            // fyb
            Mats.ConcreteSteelSheetingSteelGradefyb = r_SlabApp.DatabaseAccess.
                GetConcreteSteelSheetingSteelGradefyb(m_ConcreteSteelSheetingSteelGradeVals.IndexOf(this.SelectedIronSheetSteelGrade));

            // fsk
            Mats.ConnectorSteelGradefsk = r_SlabApp.DatabaseAccess.
                GetConnectorSteelGradefsk(m_ConnectorSteelGradeVals.IndexOf(this.SelectedConnectorSteelGrade));

            // fck
            Mats.ConcreteStrengthClassfck =
                r_SlabApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(
                m_ConcreteStrengthClassVals.IndexOf(this.SelectedStrengthClass), "fck");

            // fctm
            Mats.ConcreteStrengthClassfctm =
                r_SlabApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(
                m_ConcreteStrengthClassVals.IndexOf(this.SelectedStrengthClass), "fctm");

            // fctk005
            Mats.ConcreteStrengthClassfctk005 =
                r_SlabApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(
                m_ConcreteStrengthClassVals.IndexOf(this.SelectedStrengthClass), "fctk005");

            // fctk095
            Mats.ConcreteStrengthClassfctk095 =
                r_SlabApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(
                m_ConcreteStrengthClassVals.IndexOf(this.SelectedStrengthClass), "fctk095");

            // Ecm
            Mats.ConcreteStrengthClassEcm =
                r_SlabApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(
                m_ConcreteStrengthClassVals.IndexOf(this.SelectedStrengthClass), "Ecm"); 

            // The new set replaces the slab's materials as a whole, not field by field.
            Slab.SetMaterials(Mats);
            // Commit follows the change. Init never reaches this, so loading a slab does not
            // commit.
            Slab.CommandHandler.Commit();
        }
        #endregion

        #region private void SetRoofOrFloor()
        /// <summary>
        /// Maps the selected text back to ROOF_OR_FLOOR by comparing it with the localized names. A
        /// text that matches neither leaves the slab's value unchanged, yet Commit still runs.
        /// </summary>
        private void SetRoofOrFloor()
        {
            if (SelectedRoofOrFloor == NAME_FLOOR)
            { Slab.SetRoof_Or_Floor(ROOF_OR_FLOOR.FLOOR); }
            else if (SelectedRoofOrFloor == NAME_ROOF)
            { Slab.SetRoof_Or_Floor(ROOF_OR_FLOOR.ROOF); }
            Slab.CommandHandler.Commit();
        }
        #endregion

        #region private void SetBuildingType()
        /// <summary>
        /// Translates the selected text into BUILDING_TYPE and commits it on the slab.
        /// </summary>
        private void SetBuildingType()
        {
            // Starts from the slab's current type, so a text that matches no name re-sets that
            // same type and the variable is always assigned.
            BUILDING_TYPE buildingType = Slab.BuildingType;

            // The first matching name wins. If two resource texts were equal, the earlier type in
            // this chain would be chosen.
            if (m_Selected_Building_Type == this.NAME_BUILDING_TYPE_A1)
                buildingType = BUILDING_TYPE.A1;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_A2)
                buildingType = BUILDING_TYPE.A2;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_A3)
                buildingType = BUILDING_TYPE.A3;

            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_B)
                buildingType = BUILDING_TYPE.B;

            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C1)
                buildingType = BUILDING_TYPE.C1;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C2)
                buildingType = BUILDING_TYPE.C2;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C3)
                buildingType = BUILDING_TYPE.C3;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C4)
                buildingType = BUILDING_TYPE.C4;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_C5)
                buildingType = BUILDING_TYPE.C5;

            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_D1)
                buildingType = BUILDING_TYPE.D1;
            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_D2)
                buildingType = BUILDING_TYPE.D2;

            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_E)
                buildingType = BUILDING_TYPE.E;

            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_F)
                buildingType = BUILDING_TYPE.F;

            else if (m_Selected_Building_Type == NAME_BUILDING_TYPE_G)
                buildingType = BUILDING_TYPE.G;

            Slab.SetBuildingType(buildingType);
            Slab.CommandHandler.Commit();
        }

        /// <summary>
        /// Assigning runs SetBuildingType, which commits on every assignment, even when the value
        /// is unchanged.
        /// </summary>
        public string Selected_Building_Type
        {
            get { return m_Selected_Building_Type; }
            set
            {
                m_Selected_Building_Type = value;
                SetBuildingType();
            }
        }
        #endregion

        #region public string Selected_Roof_Type()
        /// <summary>
        /// Assigning runs SetRoofType, which commits on every assignment.
        /// </summary>
        public string Selected_Roof_Type
        {
            get { return m_Selected_Roof_Type; }
            set { m_Selected_Roof_Type = value; SetRoofType(); }
        }

        private void SetRoofType()
        {
            // The current roof type is the fallback when the text matches neither H nor I, as in
            // SetBuildingType.
            ROOF_TYPE rooftype= Slab.RoofType;

            if (m_Selected_Roof_Type == NAME_ROOF_TYPE_H)
                rooftype = ROOF_TYPE.H;
            else if (m_Selected_Roof_Type == NAME_ROOF_TYPE_I)
                rooftype = ROOF_TYPE.I;

            Slab.SetRoofType(rooftype);
            Slab.CommandHandler.Commit();
        }

        #endregion

        /// <summary>
        /// Reverse of SetRoofOrFloor, used only by Init. It writes the field directly, so no commit
        /// occurs.
        /// </summary>
        private void GetRoofOrFloor()
        {
            if (Slab.Roof_Or_Floor == ROOF_OR_FLOOR.ROOF) m_SelectedRoofOrFloor = this.NAME_ROOF;
            else if (Slab.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR) m_SelectedRoofOrFloor = this.NAME_FLOOR;
        }

        /// <summary>
        /// When the slab's type has no branch here, m_Selected_Building_Type keeps its earlier
        /// text.
        /// </summary>
        private void GetBuildingType()
        {
            if (Slab.BuildingType == BUILDING_TYPE.A1) m_Selected_Building_Type = this.NAME_BUILDING_TYPE_A1;
            else if (Slab.BuildingType == BUILDING_TYPE.A2) m_Selected_Building_Type = NAME_BUILDING_TYPE_A2;
            else if (Slab.BuildingType == BUILDING_TYPE.A3) m_Selected_Building_Type = NAME_BUILDING_TYPE_A3;

            else if (Slab.BuildingType == BUILDING_TYPE.B) m_Selected_Building_Type = NAME_BUILDING_TYPE_B;

            else if (Slab.BuildingType == BUILDING_TYPE.C1) m_Selected_Building_Type = NAME_BUILDING_TYPE_C1;
            else if (Slab.BuildingType == BUILDING_TYPE.C2) m_Selected_Building_Type = NAME_BUILDING_TYPE_C2;
            else if (Slab.BuildingType == BUILDING_TYPE.C3) m_Selected_Building_Type = NAME_BUILDING_TYPE_C3;
            else if (Slab.BuildingType == BUILDING_TYPE.C4) m_Selected_Building_Type = NAME_BUILDING_TYPE_C4;
            else if (Slab.BuildingType == BUILDING_TYPE.C5) m_Selected_Building_Type = NAME_BUILDING_TYPE_C5;

            else if (Slab.BuildingType == BUILDING_TYPE.D1) m_Selected_Building_Type = NAME_BUILDING_TYPE_D1;
            else if (Slab.BuildingType == BUILDING_TYPE.D2) m_Selected_Building_Type = NAME_BUILDING_TYPE_D2;
            
            else if (Slab.BuildingType == BUILDING_TYPE.E) m_Selected_Building_Type = NAME_BUILDING_TYPE_E;

            else if (Slab.BuildingType == BUILDING_TYPE.F) m_Selected_Building_Type = NAME_BUILDING_TYPE_F;

            else if (Slab.BuildingType == BUILDING_TYPE.G) m_Selected_Building_Type = NAME_BUILDING_TYPE_G;
        }

        /// <summary>
        /// Covers only ROOF_TYPE.H and ROOF_TYPE.I; any other value leaves m_Selected_Roof_Type as
        /// it was.
        /// </summary>
        private void GetRoofType()
        {
            if (Slab.RoofType == ROOF_TYPE.H) m_Selected_Roof_Type = NAME_ROOF_TYPE_H;
            else if (Slab.RoofType == ROOF_TYPE.I) m_Selected_Roof_Type = NAME_ROOF_TYPE_I;
        }




        #region private void PopulateDropDowns()
        /// <summary>
        /// Gives every table a single "code" column and one row per entry, which is what the form
        /// binds to. It is called once from the constructor; a second call would add the column
        /// again and fail.
        /// </summary>
        private void PopulateDropDowns()
        {
            //change the content of columns of datatables
            m_ConcreteReinfGradesList.Columns.Add("code");
            // Grade and class tables mirror their ArrayLists one to one, so row i holds the value
            // at list position i, the same position SetMat sends to the database accessor.
            for (int i = 0; i < m_ConcreteReinforcingSteelGradeVals.Count; i++)
                m_ConcreteReinfGradesList.Rows.Add(new object[] { m_ConcreteReinforcingSteelGradeVals[i] });
            m_ConcreteIronSheetGradesList.Columns.Add("code");
            for (int i = 0; i < m_ConcreteSteelSheetingSteelGradeVals.Count; i++)
                m_ConcreteIronSheetGradesList.Rows.Add(new object[] { m_ConcreteSteelSheetingSteelGradeVals[i] });
            m_ConnectorSteelGradesList.Columns.Add("code");
            for (int i = 0; i < m_ConnectorSteelGradeVals.Count; i++)
                m_ConnectorSteelGradesList.Rows.Add(new object[] { m_ConnectorSteelGradeVals[i] });
            m_ConcreteStrengthClassList.Columns.Add("code");
            for (int i = 0; i < m_ConcreteStrengthClassVals.Count; i++)
                m_ConcreteStrengthClassList.Rows.Add(new object[] { m_ConcreteStrengthClassVals[i] });

            // Floor is added before roof, so floor is the first row.
            m_RoofOrFloorList.Columns.Add("code");
            m_RoofOrFloorList.Rows.Add(new object[] { NAME_FLOOR });
            m_RoofOrFloorList.Rows.Add(new object[] { NAME_ROOF });
            
            // The building and roof type names are loaded here rather than in the constructor.
            // They must exist before the rows below are added and before any Set or Get mapping
            // runs.
            NAME_BUILDING_TYPE_A1 = Res.GetString("NAME_BUILDING_TYPE_A1");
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

            // Fourteen rows from A1 to G, in the same order as the branches of SetBuildingType.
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

            NAME_ROOF_TYPE_H = Res.GetString("NAME_ROOF_TYPE_H");
            NAME_ROOF_TYPE_I = Res.GetString("NAME_ROOF_TYPE_I");

            // Two rows, H then I, matching the two names SetRoofType recognizes.
            m_RoofTypesList.Columns.Add("code");
            m_RoofTypesList.Rows.Add(new object[] { NAME_ROOF_TYPE_H });
            m_RoofTypesList.Rows.Add(new object[] { NAME_ROOF_TYPE_I });
        }
        #endregion

        #region InUndo

        /// <summary>
        /// Marks that the next Init follows an undo.
        /// </summary>
        private Boolean m_InUndo;

        public Boolean InUndo
        {
            get 
            {
                return m_InUndo;
            }
            set
            {
                // Only stored here. Nothing in this adapter clears the flag, so it stays set until
                // the caller resets it.
                m_InUndo = value;
                return ;
            }
        }

        #endregion
    }
}
