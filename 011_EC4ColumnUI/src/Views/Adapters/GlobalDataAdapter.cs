/*
 * Sits between the column editing views and the active Column, holding material constants, grade
 * and class selections, length, relative humidity and end-release choices as bindable properties.
 * Most setters write back through a Column Set method followed by CommandHandler.Commit. Grade and
 * class lists are read once from DatabaseAccess and copied in order into single-column DataTables
 * that feed dropdowns. Every material edit funnels into SetMat, which rebuilds a whole
 * MaterialDefinitions from the current fields and looks up strength values by list index. Init
 * reloads the fields from the column without writing anything back.
 */
using System;
using System.Data;
using System.Collections;

using Global_Classes;
using EC4.BaseTypes;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.EC4ColumnApp;

using EC4_Column.Construction_Data_Structure;

namespace EC4_Column_UI.Views.Adapters
{

	public class GlobalDataAdapter
	{
        /// <summary>
        /// Raised by CalculateEndReleaseConditionFactorXY or XZ after the recalculated factor is
        /// committed, so listeners can read End_ReleaseConditions_XY_Factor or XZ_Factor again.
        /// </summary>
        public event EventHandler End_ReleaseConditions_XY_FactorChanged;
        public event EventHandler End_ReleaseConditions_XZ_FactorChanged;

        /// <summary>
        /// Raised only from EnableHandlers, which Init calls when InUndo is set; the Length setter
        /// itself does not raise it.
        /// </summary>
        public event EventHandler LengthChanged;

        /// <summary>
        /// Source of the document, the active column, the resources and DatabaseAccess; every
        /// Column and Res lookup goes through it.
        /// </summary>
        private EC4ColumnApplication r_ColumnApp;

        /// <summary>
        /// Selections held as the dropdown strings. SetMat copies them into the materials and uses
        /// their position in the matching ArrayList as the database lookup index.
        /// </summary>
        private string m_SelectedSteelGrade;
        private string m_SelectedReinfSteelGrade;
        private string m_SelectedStrengthClass;
        private string m_SelectedConnectorSteelGrade;
        /// <summary>
        /// Holds "S", "N" or "R"; getHardeningEnum converts it to and from
        /// COLUMN_CONCRETE_HARDENING.
        /// </summary>
        private string m_SelectedConcreteHardening;



        /// <summary>
        /// The properties expose ExternalValue of these CCS_Number fields, while Init and SetMat
        /// exchange InternalValue with the column.
        /// </summary>
        private CCS_Number m_Steel_alpha_T;
        private CCS_Number m_Steel_rho;
        private CCS_Number m_Steel_ni;
        private CCS_Number m_Steel_E;
        /// <summary>
        /// Derived value: Init and SetMat recompute it from E and ni, and it is never set directly.
        /// </summary>
        private CCS_Number m_Steel_G;
        private CCS_Number m_Conc_rho_c;
        private CCS_Number m_Conc_alphaT_NormalWeight;
        private CCS_Number m_Conc_alphaT_LightWeight;
        private CCS_Number m_Conc_ni_c_el_strains;
        private CCS_Number m_Conc_ni_c_cracked;

        /// <summary>
        /// Length is typed ULENGTH, so the column receives the InternalValue form of what the user
        /// entered.
        /// </summary>
        private CCS_Number m_Length;
        private CCS_Number m_RH;

        /// <summary>
        /// Read once in the constructor. PopulateDropDowns copies them in order, so a DataTable
        /// row's position equals the value's index here, which SetMat relies on for its lookups.
        /// </summary>
        private ArrayList m_SectionSteelGradeVals;
        private ArrayList m_ConcreteReinforcingSteelGradeVals;
        private ArrayList m_ConcreteSteelSheetingSteelGradeVals;
        private ArrayList m_ConcreteStrengthClassVals;
        private ArrayList m_ConnectorSteelGradeVals;

 

        /// <summary>
        /// Dropdown sources, each with a single "code" column filled by PopulateDropDowns.
        /// </summary>
        private DataTable m_SteelGradesList;
        private DataTable m_ConcreteReinfGradesList;
        private DataTable m_ConcreteIronSheetGradesList;
        private DataTable m_ConcreteStrengthClassList;
        private DataTable m_ConnectorSteelGradesList;
        private DataTable m_ConcreteHardeningList;

        /// <summary>
        /// Localized end-release labels. They are both the dropdown rows and the keys getERCEnum
        /// compares against, so they must be set before PopulateDropDowns runs.
        /// </summary>
        private string none;
        private string fixed_non_sway;
        private string fixed_sway;
        private string pinned_non_sway;
        private string pinned_sway;
        private DataTable m_EndReleaseConditionList;

        private bool m_InUndo;


        /// <summary>
        /// Casts the document's active subroot on every access, so the adapter follows whichever
        /// column is active. A subroot that is not a Column throws InvalidCastException, and a null
        /// subroot yields null.
        /// </summary>
        public Column Column
        {
            get 
            {
                return (Column)(r_ColumnApp.Document.Construction.ActiveSubRoot);
            }
        }

        private Resourcer Res
        {
            get
            {
                return r_ColumnApp.Document.Construction.Mediator.Resources;
            }
        }

        public DataTable SteelGradesList
        {
            get { return m_SteelGradesList; }
        }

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

        public DataTable ConcreteHardeningList
        {
            get { return m_ConcreteHardeningList; }
        }

        /// <summary>
        /// Each selection setter stores the string and then calls SetMat, which writes the full
        /// material set, not only this field, and commits it.
        /// </summary>
        public string SelectedSteelGrade
        {
            set
            {
                m_SelectedSteelGrade = value;

                    SetMat();
            }
            get { return m_SelectedSteelGrade; }
        }

        public string SelectedReinfSteelGrade
        {
            set
            {
                m_SelectedReinfSteelGrade = value;

                    SetMat();
            }
            get { return m_SelectedReinfSteelGrade; }
        }

        public string SelectedStrengthClass
        {
            set
            {
                m_SelectedStrengthClass = value;

                    SetMat();
            }
            get { return m_SelectedStrengthClass; }
        }

        public string SelectedConnectorSteelGrade
        {
            set
            {
                m_SelectedConnectorSteelGrade = value;

                    SetMat();
            }
            get { return m_SelectedConnectorSteelGrade; }
        }

        public string SelectedConcreteHardening
        {
            set
            {
                m_SelectedConcreteHardening = value;

                    SetMat();
            }
            get { return m_SelectedConcreteHardening; }
        }

        /// <summary>
        /// Stores the external value; SetMat then passes m_RH.InternalValue to the column.
        /// </summary>
        public double RH
        {
            set
            {
                m_RH.ExternalValue = value;
                SetMat();
            }
            get { return m_RH.ExternalValue; }
        }

        public double Steel_alpha_T
        {
            set
            {
                m_Steel_alpha_T.ExternalValue = value;

                    SetMat();
            }
            get { return m_Steel_alpha_T.ExternalValue; }
        }

        public double Steel_rho
        {
            set
            {
                m_Steel_rho.ExternalValue = value;

                    SetMat();
            }
            get { return m_Steel_rho.ExternalValue; }
        }

        public double Steel_ni
        {
            set
            {
                m_Steel_ni.ExternalValue = value;

                    SetMat();
            }
            get { return m_Steel_ni.ExternalValue; }
        }

        public double Steel_E
        {
            set
            {
                m_Steel_E.ExternalValue = value;

                                    SetMat();
            }
            get { return m_Steel_E.ExternalValue; }
        }

        /// <summary>
        /// There is no setter because G follows from E and ni. For example, E = 210000 and ni = 0.3
        /// give 210000 / 2 / 1.3 ≈ 80769.
        /// </summary>
        public double Steel_G
        {
            get { return m_Steel_G.ExternalValue; }
        }

        public double Conc_rho_c
        {
            set
            {
                m_Conc_rho_c.ExternalValue = value;

                    SetMat();
            }
            get { return m_Conc_rho_c.ExternalValue; }
        }

        public double Conc_alphaT_NormalWeight
        {
            set
            {
                m_Conc_alphaT_NormalWeight.ExternalValue = value;

                    SetMat();
            }
            get { return m_Conc_alphaT_NormalWeight.ExternalValue; }
        }

        public double Conc_alphaT_LightWeight
        {
            set
            {
                m_Conc_alphaT_LightWeight.ExternalValue = value;

                                    SetMat();
            }
            get { return m_Conc_alphaT_LightWeight.ExternalValue; }
        }

        public double Conc_ni_c_el_strains
        {
            set
            {
                m_Conc_ni_c_el_strains.ExternalValue = value;

                                    SetMat();
            }
            get { return m_Conc_ni_c_el_strains.ExternalValue; }
        }

        public double Conc_ni_c_cracked
        {
            set
            {
                m_Conc_ni_c_cracked.ExternalValue = value;

                    SetMat();
            }
            get { return m_Conc_ni_c_cracked.ExternalValue; }
        }


        /// <summary>
        /// Renaming goes through r_ColumnApp.RenameColumn with the active column. The getter
        /// returns an empty string when no column is active.
        /// </summary>
        public string ColumnName
        {
            set { r_ColumnApp.RenameColumn(Column, value); }
            get
            {
                if (Column != null)
                {
                    return Column.Name;
                }
                else
                {
                    return ("");
                }
            }
        }

        /// <summary>
        /// The value is set as ExternalValue and the column receives InternalValue. After the
        /// commit, the mediator is notified of the modification. LengthChanged is not raised here.
        /// </summary>
        public double Length
        {
            set
            {
                m_Length.ExternalValue = value;
                Column.SetLength(m_Length.InternalValue);
                Column.CommandHandler.Commit();

                r_ColumnApp.Document.Construction.Mediator.NotifyModification();
            }
            get
            {
                return m_Length.ExternalValue;
            }
        }

        /// <summary>
        /// No local copy is kept; the getter reads the column directly. The setter commits and then
        /// notifies the mediator, like Length.
        /// </summary>
        public string Section_ID
        {
            set
            {
                Column.SetSection_ID(value);
                Column.CommandHandler.Commit();

                r_ColumnApp.Document.Construction.Mediator.NotifyModification();
            }
            get { return Column.Section_ID; }
        }

        // END RELEASE CONDITIONS TAB ///////////////////
        public DataTable EndReleaseConditionList
        {
            get { return m_EndReleaseConditionList; }
        }

        /// <summary>
        /// Each end-release setter maps the dropdown label to the enum with getERCEnum, so an
        /// unrecognized label stores NONE, and the getter maps back to the label. These setters
        /// commit without calling NotifyModification.
        /// </summary>
        public string End_ReleaseConditions_Start_XY
        {
            set
            {
                Column.SetEnd_ReleaseConditions_Start_XY(getERCEnum(value));
                Column.CommandHandler.Commit();
            }
            get
            {
                return (getERCEnum(Column.End_ReleaseConditions_Start_XY));
            }
        }

        public string End_ReleaseConditions_End_XY
        {
            set
            {
                Column.SetEnd_ReleaseConditions_End_XY(getERCEnum(value));
                Column.CommandHandler.Commit();
            }
            get
            {
                return (getERCEnum(Column.End_ReleaseConditions_End_XY));
            }
        }

        public string End_ReleaseConditions_Start_XZ
        {
            set
            {
                Column.SetEnd_ReleaseConditions_Start_XZ(getERCEnum(value));
                Column.CommandHandler.Commit();
            }
            get
            {
                return (getERCEnum(Column.End_ReleaseConditions_Start_XZ));
            }
        }

        public string End_ReleaseConditions_End_XZ
        {
            set
            {
                Column.SetEnd_ReleaseConditions_End_XZ(getERCEnum(value));
                Column.CommandHandler.Commit();
            }
            get
            {
                return (getERCEnum(Column.End_ReleaseConditions_End_XZ));
            }
        }

        /// <summary>
        /// The factor is passed straight to the column. The FactorChanged events are raised only by
        /// the Calculate methods, not here.
        /// </summary>
        public double End_ReleaseConditions_XY_Factor
        {
            set
            {
                Column.SetEnd_ReleaseConditions_XY_Factor(value);
                Column.CommandHandler.Commit();
            }
            get
            {
                return (Column.End_ReleaseConditions_XY_Factor);
            }
        }

        public double End_ReleaseConditions_XZ_Factor
        {
            set
            {
                Column.SetEnd_ReleaseConditions_XZ_Factor(value);
                Column.CommandHandler.Commit();
            }
            get
            {
                return (Column.End_ReleaseConditions_XZ_Factor);
            }
        }


        /// <summary>
        /// Uses string equality against the resource labels in a fixed order, so if two labels were
        /// equal the first match would win. Any other text, or null, falls through to NONE.
        /// </summary>
        private COLUMN_END_RELEASE_CONDITIONS getERCEnum(string val)
        {
            if (val == none)
            {
                return COLUMN_END_RELEASE_CONDITIONS.NONE;
            }

            if (val == fixed_non_sway)
            {
                return COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY;
            }

            if (val == fixed_sway)
            {
                return COLUMN_END_RELEASE_CONDITIONS.FIXED_SWAY;
            }

            if (val == pinned_non_sway)
            {
                return COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY;
            }

            if (val == pinned_sway)
            {
                return COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY;
            }
            return COLUMN_END_RELEASE_CONDITIONS.NONE;
        }

        /// <summary>
        /// Returns null for an enum value outside the five listed.
        /// </summary>
        private string getERCEnum(COLUMN_END_RELEASE_CONDITIONS val)
        {
            if (val == COLUMN_END_RELEASE_CONDITIONS.NONE)
            {
                return none;
            }

            if (val == COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY)
            {
                return fixed_non_sway;
            }

            if (val == COLUMN_END_RELEASE_CONDITIONS.FIXED_SWAY)
            {
                return fixed_sway;
            }

            if (val == COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY)
            {
                return pinned_non_sway;
            }

            if (val == COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY)
            {
                return pinned_sway;
            }
            return null;
        }

        /// <summary>
        /// Returns null for a hardening value other than S, N or R.
        /// </summary>
        private string getHardeningEnum(COLUMN_CONCRETE_HARDENING val)
        {
            if (val == COLUMN_CONCRETE_HARDENING.S)
            {
                return "S";
            }

            if (val == COLUMN_CONCRETE_HARDENING.N)
            {
                return "N";
            }

            if (val == COLUMN_CONCRETE_HARDENING.R)
            {
                return "R";
            }
            return null;
        }

        /// <summary>
        /// The match is case-sensitive, and anything other than "S", "N" or "R" maps to N.
        /// </summary>
        private COLUMN_CONCRETE_HARDENING getHardeningEnum(string val)
        {
            if (val == "S")
            {
                return COLUMN_CONCRETE_HARDENING.S;
            }
            if (val == "N")
            {
                return COLUMN_CONCRETE_HARDENING.N;
            }
            if (val == "R")
            {
                return COLUMN_CONCRETE_HARDENING.R;
            }
            return COLUMN_CONCRETE_HARDENING.N;
        }

        /// <summary>
        /// Order matters here: the DataTables, value lists and end-release labels must all exist
        /// before PopulateDropDowns fills them. No column values are read; Init does that.
        /// </summary>
        public GlobalDataAdapter(EC4ColumnApplication ColumnApp)
        {
            m_InUndo = false;

            r_ColumnApp = ColumnApp;

            m_Steel_alpha_T = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UNDEFINED );
            m_Steel_rho = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UDENSITY );
            m_Steel_ni = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UNDEFINED );
            m_Steel_E = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UPRESSURE );
            m_Steel_G = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UPRESSURE );
            m_Conc_rho_c = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UDENSITY );
            m_Conc_alphaT_NormalWeight= new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UNDEFINED );
            m_Conc_alphaT_LightWeight = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UNDEFINED );
            m_Conc_ni_c_el_strains = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UNDEFINED );
            m_Conc_ni_c_cracked = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UNDEFINED );

            m_Length = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.ULENGTH );
            m_RH = new CCS_Number( DERIVATIVE_PHYSICAL_UNITS.UNDEFINED );

            m_SteelGradesList = new DataTable();
            m_ConcreteReinfGradesList = new DataTable();
            m_ConcreteIronSheetGradesList = new DataTable();
            m_ConcreteStrengthClassList = new DataTable();
            m_ConnectorSteelGradesList = new DataTable();
            m_ConcreteHardeningList = new DataTable();

            // These stored lists are used both by PopulateDropDowns and by every SetMat index
            // lookup.
            m_SectionSteelGradeVals = r_ColumnApp.DatabaseAccess.GetSectionSteelGradeValues();
            m_ConcreteReinforcingSteelGradeVals = r_ColumnApp.DatabaseAccess.GetConcreteReinfSteelGradeValues();
            m_ConcreteSteelSheetingSteelGradeVals = r_ColumnApp.DatabaseAccess.GetConcreteSteelSheetingSteelGrade();
            m_ConcreteStrengthClassVals = r_ColumnApp.DatabaseAccess.GetConcreteStrengthClassValueList();
            m_ConnectorSteelGradeVals = r_ColumnApp.DatabaseAccess.GetConnectorSteelGrade();
            m_EndReleaseConditionList = new DataTable();

            //strings are here so that they are not recalcualted every time dropdown is initialized
            none = Res.GetString("NAME_NONE");
            fixed_non_sway = Res.GetString("NAME_FIXED_NON_SWAY");
            fixed_sway = Res.GetString("NAME_FIXED_SWAY");
            pinned_non_sway = Res.GetString("NAME_PINNED_NON_SWAY");
            pinned_sway = Res.GetString("NAME_PINNED_SWAY");

            // Fills every dropdown table once; it needs the lists and labels read above.
            PopulateDropDowns();
        }

        /// <summary>
        /// Has the column recompute the XY factor through SetEndReleaseConditions_XY_WithUndo and
        /// commits it. Only then is the changed event raised, so listeners read the committed
        /// factor.
        /// </summary>
        public void CalculateEndReleaseConditionFactorXY()
        {
            Column.SetEndReleaseConditions_XY_WithUndo();

            Column.CommandHandler.Commit();

            if (End_ReleaseConditions_XY_FactorChanged != null)
            {
                End_ReleaseConditions_XY_FactorChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same as the XY case, for the XZ plane and its event.
        /// </summary>
        public void CalculateEndReleaseConditionFactorXZ()
        {
            Column.SetEndReleaseConditions_XZ_WithUndo();
            
            Column.CommandHandler.Commit();

            if (End_ReleaseConditions_XZ_FactorChanged != null)
            {
                End_ReleaseConditions_XZ_FactorChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Copies the active column's materials, length and hardening into the backing fields and
        /// InternalValues, bypassing the property setters so that no SetMat or commit runs during
        /// loading. Does nothing when no column is active.
        /// </summary>
        public void Init()
        {
            if (Column != null)
            {
                m_SelectedSteelGrade = Column.Materials.SectionSteelGrade;
                m_SelectedReinfSteelGrade = Column.Materials.ConcreteReinforcingSteelGrade;
                m_SelectedStrengthClass = Column.Materials.ConcreteStrengthClass;
                m_SelectedConnectorSteelGrade = Column.Materials.ConnectorSteelGrade;

                m_Steel_alpha_T.InternalValue = Column.Materials.SteelalphaT;
                m_Steel_rho.InternalValue = Column.Materials.Steelrho;
                m_Steel_ni.InternalValue = Column.Materials.Steelni;
                m_Steel_E.InternalValue = Column.Materials.SteelE;

                m_Conc_rho_c.InternalValue = Column.Materials.Concreterhoc;
                m_Conc_alphaT_NormalWeight.InternalValue = Column.Materials.ConcretealphaTnw;
                m_Conc_alphaT_LightWeight.InternalValue = Column.Materials.ConcretealphaTlw;
                m_Conc_ni_c_el_strains.InternalValue = Column.Materials.ConcreteElasticVc;
                m_Conc_ni_c_cracked.InternalValue = Column.Materials.ConcreteCrackedVc;

                // G is derived here because the column's materials supply only E and ni.
                m_Steel_G.InternalValue = (m_Steel_E.InternalValue / 2 / (1 + m_Steel_ni.InternalValue));

                m_Length.InternalValue = Column.Length;
                // An HT value outside S, N and R gives a null selection string.
                m_SelectedConcreteHardening = getHardeningEnum(Column.Materials.HT);

                m_RH.InternalValue = Column.Materials.RH;

                // Only when InUndo is set does Init raise LengthChanged, through EnableHandlers.
                if (InUndo)
                {
                    EnableHandlers();
                }
            }
        }

        /// <summary>
        /// Raises LengthChanged when there are subscribers; it attaches no handlers.
        /// </summary>
        private void EnableHandlers()
        {
            if (LengthChanged != null)
            {
                LengthChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Builds a fresh MaterialDefinitions from every current field instead of changing the
        /// column's existing one, so each call replaces the whole material set. It then sets that
        /// set on the column and commits.
        /// </summary>
        private void SetMat()
        {
            // G is recomputed first so that Steel_G reflects the latest E or ni. It is not copied
            // into Mat.
            m_Steel_G.InternalValue = (m_Steel_E.InternalValue / 2 / (1 + m_Steel_ni.InternalValue));
            MaterialDefinitions Mat = new MaterialDefinitions();

            Mat.SteelalphaT = m_Steel_alpha_T.InternalValue;
            Mat.Steelrho = m_Steel_rho.InternalValue;
            Mat.Steelni = m_Steel_ni.InternalValue;
            Mat.SteelE = m_Steel_E.InternalValue;

            Mat.Concreterhoc = m_Conc_rho_c.InternalValue;
            Mat.ConcretealphaTnw = m_Conc_alphaT_NormalWeight.InternalValue;
            Mat.ConcretealphaTlw = m_Conc_alphaT_LightWeight.InternalValue;
            Mat.ConcreteElasticVc = m_Conc_ni_c_el_strains.InternalValue;
            Mat.ConcreteCrackedVc = m_Conc_ni_c_cracked.InternalValue;

            Mat.SectionSteelGrade = m_SelectedSteelGrade;
            Mat.ConcreteReinforcingSteelGrade = m_SelectedReinfSteelGrade;
            Mat.ConcreteStrengthClass = m_SelectedStrengthClass;
            Mat.ConnectorSteelGrade = m_SelectedConnectorSteelGrade;

            // IndexOf gives the selection's position in the source list, and that position is the
            // index DatabaseAccess is given. A selection not in the list gives -1, which is passed
            // on as it is.
            Mat.ConcreteReinforcingSteelGradefsk = r_ColumnApp.DatabaseAccess.GetConcreteReinforcingSteelGradefsk(m_ConcreteReinforcingSteelGradeVals.IndexOf(SelectedReinfSteelGrade));
            Mat.ConnectorSteelGradefsk = r_ColumnApp.DatabaseAccess.GetConnectorSteelGradefsk(m_ConnectorSteelGradeVals.IndexOf(SelectedConnectorSteelGrade));
            // The same strength-class index is used for five lookups, each naming a different
            // coefficient.
            Mat.ConcreteStrengthClassfck = r_ColumnApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "fck");
            Mat.ConcreteStrengthClassfctm = r_ColumnApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "fctm");
            Mat.ConcreteStrengthClassfctk005 = r_ColumnApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "fctk005");
            Mat.ConcreteStrengthClassfctk095 = r_ColumnApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "fctk095");
            Mat.ConcreteStrengthClassEcm = r_ColumnApp.DatabaseAccess.GetConcreteStrengthClassCoefficients(m_ConcreteStrengthClassVals.IndexOf(SelectedStrengthClass), "Ecm");
            // An unknown hardening string becomes N here.
            Mat.HT = getHardeningEnum(m_SelectedConcreteHardening);

            Mat.RH = m_RH.InternalValue;


            // The change is committed, but no NotifyModification is issued, unlike Length and
            // Section_ID.
            Column.SetMaterials(Mat);
            Column.CommandHandler.Commit();            
        }



        /// <summary>
        /// Must run only once, from the constructor: Columns.Add with a name that already exists
        /// throws DuplicateNameException.
        /// </summary>
        private void PopulateDropDowns()
        {
            // Rows follow ArrayList order, which keeps each row index equal to the IndexOf index
            // used in SetMat.
            m_SteelGradesList.Columns.Add("code");
            for (int i = 0; i < m_SectionSteelGradeVals.Count; i++)
            {
                m_SteelGradesList.Rows.Add(new object[] { m_SectionSteelGradeVals[i] });
            }

            m_ConcreteReinfGradesList.Columns.Add("code");
            for (int i = 0; i < m_ConcreteReinforcingSteelGradeVals.Count; i++)
            {
                m_ConcreteReinfGradesList.Rows.Add(new object[] { m_ConcreteReinforcingSteelGradeVals[i] });
            }

            m_ConcreteIronSheetGradesList.Columns.Add("code");
            for (int i = 0; i < m_ConcreteSteelSheetingSteelGradeVals.Count; i++)
            {
                m_ConcreteIronSheetGradesList.Rows.Add(new object[] { m_ConcreteSteelSheetingSteelGradeVals[i] });
            }

            m_ConnectorSteelGradesList.Columns.Add("code");
            for (int i = 0; i < m_ConnectorSteelGradeVals.Count; i++)
            {
                m_ConnectorSteelGradesList.Rows.Add(new object[] { m_ConnectorSteelGradeVals[i] });
            }

            m_ConcreteStrengthClassList.Columns.Add("code");
            for (int i = 0; i < m_ConcreteStrengthClassVals.Count; i++)
            {
                m_ConcreteStrengthClassList.Rows.Add(new object[] { m_ConcreteStrengthClassVals[i] });
            }

            // END RELEASE CONDITIONS
            m_EndReleaseConditionList.Columns.Add("code");
            // Rows use the same localized labels that getERCEnum compares, so a selected row maps
            // straight back to its enum.
            m_EndReleaseConditionList.Rows.Add(new object[] { none });
            m_EndReleaseConditionList.Rows.Add(new object[] { fixed_non_sway });
            m_EndReleaseConditionList.Rows.Add(new object[] { fixed_sway });
            m_EndReleaseConditionList.Rows.Add(new object[] { pinned_non_sway });
            m_EndReleaseConditionList.Rows.Add(new object[] { pinned_sway });

            m_ConcreteHardeningList.Columns.Add("code");
            // These fixed codes match exactly the strings getHardeningEnum accepts.
            m_ConcreteHardeningList.Rows.Add(new object[] { "S" });
            m_ConcreteHardeningList.Rows.Add(new object[] { "N" });
            m_ConcreteHardeningList.Rows.Add(new object[] { "R" });
        }

        /// <summary>
        /// Set by the view before Init, so that Init knows whether to raise LengthChanged.
        /// </summary>
        public bool InUndo
        {
            set { m_InUndo = value; }
            get { return m_InUndo; }
        }
	}
}
