/*
 * Lets the user pick beams that have analysis results and choose which report sections to include,
 * then builds one combined report from them. The visibility properties read and write the flags
 * held by a single ReportTool. ShowReport does the per-beam work: it selects each chosen beam,
 * runs the enabled ULS, fire and SLS checks, keeps the result tables in shared fields and passes
 * them to AddBeamToReport. Only after every beam is added does it close the report and hand it to
 * the workspace. The constructor fills the beam list once, Load resets flags and locks fire
 * options when the application has no fire data, and OnBindViewCompleted warns about outdated
 * results.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;

using DevExpress.XtraReports.UI;

using EC4.BaseTypes;
using PriveVex.Framework.ApplicationSystem;
using Global_Classes;


using EC4.Tools.Tool_Connectors;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Mixte_Kernel_Results_Reader;
using EC4_Beam.ReportTool;
using EC4_Beam.Operation_Objects;


namespace EC4_Beam_UI
{
    public class vcoMultipleReportsView : vcoBeamViewBase
    {
        
        public vcoMultipleReportsView(): base()
        {
            // The tool is built with the application's current culture, and every Generate_*
            // property below reads and writes its ReportVisibility flags, so it must exist before
            // any binding touches them.
            m_ReportTool = new ReportTool(r_App, MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture);

            m_BeamsTable = new DataTable();
            // Holds a time column in time units and a "use" flag; it is exposed to the view only
            // through FireTimesList.
            m_TimesList = new CCS_Table();
            m_TimesList.AddColumn("code", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UTIME);
            m_TimesList.AddColumn("use", typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            // Runs last because it needs m_BeamsTable already created and the document's
            // construction already available.
            InitTables();          
        }

        #region PRIVATE FIELDS

        /// <summary>
        /// One row per beam that has results: the beam name, which is the primary key, and a "use"
        /// check flag that ShowMultipleBeamReport reads to pick beams.
        /// </summary>
        private DataTable m_BeamsTable;
        private CCS_Table m_TimesList;
        /// <summary>
        /// Owns the report's visibility flags and collects every beam's tables between StartReport
        /// and EndReport.
        /// </summary>
        private ReportTool m_ReportTool;
        private EFW_RESULTS m_efw;
        private SECTION_PROPERTIES_REC[][] m_SectionProperties;
        private Envelope_Bending_And_Shear_Generator m_Envelope_Bending_And_Shear_Generator;
        private Lateral_Torsional_Buckling_Check m_LTBCheck;
        private Connector_And_Shear_Cover_Adverse_And_Envelope_Generator m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator;
        private Connector_Check m_Connector_Check;
        private Deformation_Limit_SLS_Check m_Def_Lim_SLS_Check;
        private Crack_SLS_Check m_Crack_SLS_Check;
        
        /// <summary>
        /// The check objects and result tables below are rebuilt or refilled for each beam inside
        /// ShowReport and then passed by ref to AddBeamToReport; they hold only the most recently
        /// processed beam's data.
        /// </summary>
        private DataTable m_Bending_And_Shear_Table;
        private DataTable[] m_Bending_And_Shear_Fire_Table;
        private DataTable m_LTB_Table;
        private DataTable[] m_LTB_Fire_Table;
        private DataTable m_Connector_Check_Results;
        private DataTable m_Connector_e_D_Envelope_Table;
        private DataTable m_Connector_Check_Envelope_Table;
        private DataTable[] m_Connector_Check_Envelope_Fire_Table;
        private DataTable m_aa_bb_Envelope_Table;
        private DataTable m_Def_Lim_Envelope;
        private DataTable m_Max_Rod_Diam_Envelope_Table;
        private DataTable m_Min_Rho_s_Results; 

        private bool m_Results_Are_Current;
        private bool m_GotResults;
        

        #endregion

        #region EVENTS

        /// <summary>
        /// Raised at the end of every Generate_Section_Type_Data assignment, after the
        /// section-properties flag and checkbox state have been updated.
        /// </summary>
        public event System.EventHandler Generate_Section_Type_DataChanged;

        #endregion
               
        #region PUBLIC PROPERTIES

        public DataTable BeamsTable
        {
            get
            {
                return m_BeamsTable;
            }
        }

        public DataTable FireTimesList
        {
            get
            {
                return m_TimesList.Table;
            }
        }

        /// <summary>
        /// Result data comes from the kernel facade. The calls in ShowReport read it only after the
        /// current beam has been selected.
        /// </summary>
        private ResultsReader ResReader { get { return r_App.KernelFacade.Results; } }

        #region Generation Choice DataBinding

        public bool Generate_Report_Data_Page
        {
            get
            {
                return m_ReportTool.ReportVisibility.showMainLabel;               
            }
            set
            {
                m_ReportTool.ReportVisibility.showMainLabel = value;
            }
        }

        public bool Generate_Index
        {
            get
            {
                return m_ReportTool.ReportVisibility.showContents;               
            }
            set
            {
                m_ReportTool.ReportVisibility.showContents = value;
            }
        }

        public bool Generate_Legend
        {
            get
            {
                return m_ReportTool.ReportVisibility.showNotation;
            }
            set
            {
                m_ReportTool.ReportVisibility.showNotation = value;
            }
        }

        public bool Generate_Topology
        {
            get
            {
                return m_ReportTool.ReportVisibility.TopoVisibility.ShowTopology;
            }
            set
            {
                m_ReportTool.ReportVisibility.TopoVisibility.ShowTopology = value;
            }
        }

        /// <summary>
        /// Turning section types off also turns section properties off and greys out that checkbox;
        /// turning it on re-enables the checkbox and forces properties back on. Any user choice for
        /// properties is therefore reset by every assignment here.
        /// </summary>
        public bool Generate_Section_Type_Data
        {
            get
            {
                return m_ReportTool.ReportVisibility.SecVisibility.ShowSections;
            }
            set
            {
                m_ReportTool.ReportVisibility.SecVisibility.ShowSections = value;
                if (!value)
                {
                    m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = false;
                    this.ViewState("chkGenerate_Section_Properties_Data").Disabled = true;
                }
                else
                {
                    m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = true;
                    this.ViewState("chkGenerate_Section_Properties_Data").Disabled = false;
                }
                if (Generate_Section_Type_DataChanged != null)
                {
                    this.Generate_Section_Type_DataChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool Generate_Section_Properties_Data
        {
            get
            {
                return m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties;
            }
            set
            {
                m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = value;
            }
        }

        public bool Generate_Loads
        {
            get
            {
                return m_ReportTool.ReportVisibility.LoadVisibility.ShowLoads;
            }
            set
            {
                m_ReportTool.ReportVisibility.LoadVisibility.ShowLoads = value;
            }
        }

        /// <summary>
        /// The three check setters share one rule: the umbrella ShowChecks flag is true when at
        /// least one of ULS, ULS fire or SLS is on. For example, ULS=false, fire=false, SLS=true
        /// gives ShowChecks=true; all three false gives false.
        /// </summary>
        public bool Generate_Checks_ULS
        {
            get
            {
                return m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS;
            }
            set
            {
                m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS = value;
                if (!(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS) && !(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire) && !(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS))
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
                    return;
                }
                else
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = true;
                }
            }
        }

        /// <summary>
        /// ShowReport also assigns this property for each beam, so the same ShowChecks rule is
        /// reapplied whenever fire checks are switched per beam.
        /// </summary>
        public bool Generate_Checks_ULS_FIRE
        {            
            get
            {                    
                return m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire;                
            }            
            set
            {
                m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire = value;
                if (!(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS) && !(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire) && !(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS))
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
                    return;
                }
                else
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = true;
                }
            }

        }

        public bool Generate_Checks_SLS
        {
            get
            {
                return m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS;
            }
            set
            {
                m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS = value;
                if (!(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS) && !(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire) && !(m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS))
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
                    return;
                }
                else
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Casts the construction's active sub-root to Beam, so it describes whichever beam was
        /// most recently selected, not a fixed one.
        /// </summary>
        private Beam Beam
        {
            get { return ((Beam)r_App.Document.Construction.ActiveSubRoot); }
        }
                 
        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Adds one row per root child for which CheckForResults is true, named after the beam and
        /// ticked by default. Every root child is cast to Beam. The name is the primary key, so two
        /// beams with the same name would make Rows.Add throw a ConstraintException.
        /// </summary>
        public void InitTables()
        {
            int i;
            Beam b;

            m_BeamsTable.Columns.Add("code", typeof(string));
            m_BeamsTable.Columns.Add("use", typeof(bool));
            m_BeamsTable.PrimaryKey = new DataColumn[] { m_BeamsTable.Columns[0] };

            for (i = 0; i < r_App.Document.Construction.Root.NumberOfChildren; i++)
            {
                b = ((Beam)r_App.Document.Construction.Root[i]);
                if (r_App.CheckForResults(b))
                {
                    object[] o = { b.Name, true };
                    m_BeamsTable.Rows.Add(o);
                }
                                
                
            }

            // Marks the loaded rows as unchanged so later edits to the "use" column are the only
            // pending changes.
            m_BeamsTable.AcceptChanges();
            m_BeamsTable.EndLoadData();

        }

        /// <summary>
        /// Collects the beams whose "use" cell is ticked, in the row order of m_BeamsTable. For
        /// each ticked name it takes the first root child with that name. If no row is ticked,
        /// ShowReport gets an empty list and builds no report.
        /// </summary>
        public void ShowMultipleBeamReport()
        {
            int i;
            ArrayList beams = new ArrayList();
                        
            for (i = 0; i < m_BeamsTable.Rows.Count; i++)
            {
                if ((bool)m_BeamsTable.Rows[i][1])
                {
                    for (int j = 0; j < r_App.Document.Construction.Root.NumberOfChildren; j++)
                    {
                        if (r_App.Document.Construction.Root[j].Name == (string)m_BeamsTable.Rows[i][0])
                        {
                            beams.Add(r_App.Document.Construction.Root[j]);
                            break;
                        }
                    }
                }
            }

            ShowReport(beams);
            
        }        

        /// <summary> Displays the report for n beams </summary>
        private void ShowReport(ArrayList beams)
        {
            // Builds one report covering all given beams. User choices that are changed per beam
            // (data page, legend, fire checks) are saved first and restored afterwards.
            XtraReport Rep;
           
            bool tmpGen_Data_Pg;
            bool tmpGenChecksULSFire;
            bool tmpGenLegend;
            ArrayList loadlevels = new ArrayList();
                        
            int i, j;
            bool n_PSD;
            bool n_PSD_FIRE;

            n_PSD = false;
            n_PSD_FIRE = false;

            // Saved so the per-beam overrides below can be undone; the fire flag is restored after
            // the if block, so it is reset even when the list is empty.
            tmpGen_Data_Pg = Generate_Report_Data_Page; tmpGenLegend = Generate_Legend; tmpGenChecksULSFire = Generate_Checks_ULS_FIRE;

            if (beams.Count > 0)
            {

                // Picks the assumptions document by UI culture: the Greek cultures get one file,
                // and English or any other culture falls back to the .EN file.
                switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
                {
                    case "el":
                    case "el-GR":
                        m_ReportTool.SetAssumptionsRtfFile(r_App.StartupDirectory + "\\DataBase\\Paradoxes.rtf");
                        break;
                    case "en-US":
                    case "en":
                        m_ReportTool.SetAssumptionsRtfFile(r_App.StartupDirectory + "\\DataBase\\Paradoxes.EN.rtf");
                        break;
                    default:
                        m_ReportTool.SetAssumptionsRtfFile(r_App.StartupDirectory + "\\DataBase\\Paradoxes.EN.rtf");
                        break;
                }
                m_ReportTool.StartReport();   
            
                // Walks the list from last to first, so the beam at index 0 is processed in the
                // final iteration.
                for (i = beams.Count - 1; i >= 0; i--)
                {
                    // Must come before any use of Beam in this iteration, because Beam reads the
                    // active sub-root.
                    r_App.Document.Construction.Select((Component)beams[i], true);

                    // Builds one index per row of the beam's TimesTable, e.g. three rows give load
                    // levels 0, 1, 2. These indices become the fireTime arguments and the sizes of
                    // the fire table arrays.
                    loadlevels.Clear();
                    for (j = 0; j < Beam.TimesTable.Rows.Count; j++)
                    {
                        loadlevels.Add(j);
                    }

                    #region Fire Conditions Determination
            
                    // Fire checks are produced for this beam only if it has load levels, the
                    // application has fire data, the user asked for fire checks and at least one
                    // ULS combination is accidental. Otherwise the flag is forced off for this
                    // beam alone.
                    bool combination_accidental_found = false;
                    for (j = 0; j < (int)Beam.BeamULSCombinations.NumberOfChildren; j++)
                    {
                        if (((Combination)Beam.BeamULSCombinations[j]).Type == COMB_TYPE.ACCIDENTAL)
                        {
                            combination_accidental_found = true;
                            break;
                        }
                    }
                    if (loadlevels.Count != 0 && r_App.HasFire && tmpGenChecksULSFire && combination_accidental_found)
                    {
                        Generate_Checks_ULS_FIRE = true;
                    }
                    else
                    {
                        Generate_Checks_ULS_FIRE = false;
                    }        
                                
                    #endregion

                    // The out flags are overwritten for each beam and are not read afterwards in
                    // this method.
                    m_SectionProperties = ResReader.GetSectionProperties(out n_PSD);
                    m_efw = ResReader.GetEFWResults(out n_PSD_FIRE);
                
                    #region Checks ULS - ULS FIRE - SLS

                    // New check objects are created for each beam, so state from the previous
                    // beam's generation is not reused. The ULS and fire blocks below share these
                    // same instances.
                    m_Envelope_Bending_And_Shear_Generator = new Envelope_Bending_And_Shear_Generator(r_App);
                    m_LTBCheck = new Lateral_Torsional_Buckling_Check(r_App);
                    m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator = new Connector_And_Shear_Cover_Adverse_And_Envelope_Generator(r_App);
                    m_Connector_Check = new Connector_Check(r_App);

                    if (Generate_Checks_ULS)
                    {
                        // Each GetResults call is taken straight after its Generate call, because
                        // the generator instance is reused for fire levels later in this
                        // iteration.
                        m_Envelope_Bending_And_Shear_Generator.Generate();
                        m_Bending_And_Shear_Table = m_Envelope_Bending_And_Shear_Generator.GetResults();              
                
                        m_LTBCheck.Generate_Envelope();
                        m_LTB_Table = m_LTBCheck.GetEnvelope_Results();
                
                        // Also fills the connector envelope and check-results fields that
                        // AddBeamToReport receives.
                        m_GotResults = PopulateConnectorResultsTables();                            
                    }
                
                    // SLS envelopes come from separate deformation and crack checks; the crack
                    // check computes the maximum rod diameter and then the minimum rho_s, each
                    // followed by reading its result.
                    if (Generate_Checks_SLS)
                    {
                        m_Def_Lim_SLS_Check = new Deformation_Limit_SLS_Check(r_App);
                        m_Def_Lim_SLS_Check.GenerateEnvelope();
                        m_Def_Lim_Envelope = m_Def_Lim_SLS_Check.Envelope_Results;
                        m_Crack_SLS_Check = new Crack_SLS_Check(r_App);
                        m_Crack_SLS_Check.Calculate_Max_Rod_Diameter_Envelope();
                        m_Max_Rod_Diam_Envelope_Table = m_Crack_SLS_Check.Max_Rod_Diameter_Envelope_Results;
                        m_Crack_SLS_Check.Calculate_Min_Rho_s();
                        m_Min_Rho_s_Results = m_Crack_SLS_Check.Min_Rho_s_Results;      
                    }

                    if (Generate_Checks_ULS_FIRE)
                    {                        
                        // One table per load level, indexed like loadlevels. With load levels 0,
                        // 1, 2, slot j holds the fire results for level j.
                        m_Bending_And_Shear_Fire_Table = new DataTable[loadlevels.Count];
                        m_LTB_Fire_Table = new DataTable[loadlevels.Count];
                        m_Connector_Check_Envelope_Fire_Table = new DataTable[loadlevels.Count];
                    
                        for (j = 0; j < loadlevels.Count; j++)
                        {
                            // The same generator and LTB instances are regenerated for each level,
                            // so each result must be read before the next Generate_Fire call
                            // replaces it.
                            m_Envelope_Bending_And_Shear_Generator.Generate_Fire((int)(loadlevels[j]));
                            m_Bending_And_Shear_Fire_Table[j] = m_Envelope_Bending_And_Shear_Generator.GetResults();            
                            
                            m_LTBCheck.Generate_Fire_Envelope((int)(loadlevels[j]));
                            m_LTB_Fire_Table[j] = m_LTBCheck.GetEnvelope_Results();
                            
                            m_Connector_Check_Envelope_Fire_Table[j] = PopulateConnectorResultsFireTables((int)(loadlevels[j]));                        
                        }                        
                    }

                    #endregion

                    // Only the final iteration (index 0) uses the user's data-page and legend
                    // choices; every other beam is added with both turned off.
                    if(i == 0) 
                    { 
                        Generate_Report_Data_Page = tmpGen_Data_Pg; 
                        Generate_Legend = tmpGenLegend;
                    }
                    else 
                    { 
                        Generate_Report_Data_Page = false; 
                        Generate_Legend = false;
                    }

                    // Passes the shared fields by ref together with this beam's load levels;
                    // whatever these fields hold at this moment is what gets added for this beam.
                    m_ReportTool.AddBeamToReport(ref m_efw, ref m_SectionProperties,
                                                          ref m_Bending_And_Shear_Table, ref m_LTB_Table,
                                                          ref m_Connector_Check_Results, ref m_Connector_e_D_Envelope_Table, ref m_Connector_Check_Envelope_Table, ref m_aa_bb_Envelope_Table,
                                                          ref m_Def_Lim_Envelope, ref m_Max_Rod_Diam_Envelope_Table, ref m_Min_Rho_s_Results,
                                                          ref m_LTB_Fire_Table, ref m_Bending_And_Shear_Fire_Table, ref m_Connector_Check_Envelope_Fire_Table,
                                                          loadlevels);                                                      
                    
                }
                // Restores the user's choices after the loop, because the last iteration may have
                // left them differently set.
                Generate_Report_Data_Page = tmpGen_Data_Pg;
                Generate_Legend = tmpGenLegend;
                
                // Closes the report, which then replaces the beam report shown in the workspace.
                Rep = m_ReportTool.EndReport();

                r_workspace.UpdateBeamReport(Rep);
            }

            Generate_Checks_ULS_FIRE = tmpGenChecksULSFire;
        }

        /// <summary>
        /// Returns a four-column table of connector results at one fire time. It uses the first ULS
        /// combination that is both mixed-phase and accidental. When no such combination exists, or
        /// the beam has no connector regions, it returns the empty table with its columns.
        /// </summary>
        private DataTable PopulateConnectorResultsFireTables(int fireTime)
        {
            DataTable Results;
            Combination ULS_Comb = null;
                     
            Results = new DataTable();
            Results.Columns.Add("Coordinate", typeof(double));
            Results.Columns.Add("ConnectorResMAX", typeof(double));
            Results.Columns.Add("ConnectorRes_for_Class_1", typeof(double));
            Results.Columns.Add("CurrentConnectors", typeof(double));            

            #region Find Accidental Combination
            
            for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if (((Combination)Beam.BeamULSCombinations[i]).Phase == CONSTRUCTION_PHASE.MIXED &&
                    ((Combination)Beam.BeamULSCombinations[i]).Type == COMB_TYPE.ACCIDENTAL)
                {
                    ULS_Comb = (Combination)Beam.BeamULSCombinations[i];
                    break;
                }
            }            

            #endregion

            if (ULS_Comb != null && Beam.ConnectorRegions.NumberOfChildren != 0)
            {                
                // The envelope must be generated for this fire time before the check runs and the
                // point arrays are read.
                m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Generate_Fire(fireTime);
                m_Connector_Check.RunCheck(ref ULS_Comb, fireTime);                

                PointF[] ConnectorResMAX = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_ConnectorResMAX();
                PointF[] N_req_for_class_1_Results = m_Connector_Check.Get_N_req_for_class_1_Results();
                PointF[] CurrentConnectorDistribution = m_Connector_Check.Get_Current_Connector_Distribution();

                // Takes the coordinate from ConnectorResMAX and reads the other two arrays at the
                // same index, so all three must have at least as many points as ConnectorResMAX.
                // For example, the point at index 2 gives row (X, maximum resistance, class-1
                // requirement, current count).
                for (int i = 0; i < ConnectorResMAX.Length; i++)
                {
                    Results.Rows.Add(ConnectorResMAX[i].X,
                                     ConnectorResMAX[i].Y,
                                     N_req_for_class_1_Results[i].Y,
                                     CurrentConnectorDistribution[i].Y);
                }
            }

            return Results;

        }

        /// <summary>
        /// Rebuilds the three connector envelope tables from scratch for the current beam, using
        /// the first mixed-phase, non-accidental ULS combination. It returns true whenever such a
        /// combination exists, even if the beam has no connector regions. It returns false only
        /// when none exists.
        /// </summary>
        private bool PopulateConnectorResultsTables()
        {
            bool NoConnectorCasesFound;
            Combination ULS_Comb = null;

            #region e_D Tables Declaration

            // Each table is created anew on every call, so rows from a previously processed beam
            // never carry over.
            m_Connector_Check_Envelope_Table = new DataTable();
            m_Connector_Check_Envelope_Table.Columns.Add("Coordinate", typeof(double));
            m_Connector_Check_Envelope_Table.Columns.Add("ConnectorResMAX", typeof(double));
            m_Connector_Check_Envelope_Table.Columns.Add("ConnectorRes_for_Class_1", typeof(double));
            m_Connector_Check_Envelope_Table.Columns.Add("CurrentConnectors", typeof(double));

            m_Connector_e_D_Envelope_Table = new DataTable();
            m_Connector_e_D_Envelope_Table.Columns.Add("Coordinate", typeof(double));
            m_Connector_e_D_Envelope_Table.Columns.Add("Current_e_D", typeof(double));
            m_Connector_e_D_Envelope_Table.Columns.Add("Required_Max_e_D_Min", typeof(double));
            m_Connector_e_D_Envelope_Table.Columns.Add("Required_Min_e_D_Max", typeof(double));

            m_aa_bb_Envelope_Table = new DataTable();
            m_aa_bb_Envelope_Table.Columns.Add("Coordinate", typeof(double));
            m_aa_bb_Envelope_Table.Columns.Add("aa_bb_Envelope", typeof(double));
            m_aa_bb_Envelope_Table.Columns.Add("aa_bb_Envelope_Strings", typeof(string));

            #endregion

            #region Find Post-Casting Shear Conn. ULS Combination
            
            for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if (((Combination)Beam.BeamULSCombinations[i]).Phase == CONSTRUCTION_PHASE.MIXED &&
                    ((Combination)Beam.BeamULSCombinations[i]).Type != COMB_TYPE.ACCIDENTAL)
                {
                    ULS_Comb = (Combination)Beam.BeamULSCombinations[i];
                    break;
                }
            }            

            #endregion

            if (ULS_Comb != null)
            {
                if (Beam.ConnectorRegions.NumberOfChildren != 0)
                {
                    // Generate runs before RunCheck and before any Get_* call; fire time 0 is
                    // passed for the normal, non-fire case.
                    m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Generate();
                    m_Connector_Check.RunCheck(ref ULS_Comb, 0);                
                    
                    #region Dowels Envelope

                    PointF[] ConnectorResMAX = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_ConnectorResMAX();
                    PointF[] N_req_for_class_1_Results = m_Connector_Check.Get_N_req_for_class_1_Results();
                    PointF[] CurrentConnectorDistribution = m_Connector_Check.Get_Current_Connector_Distribution();

                    // Row count follows ConnectorResMAX, and the other arrays are read at the same
                    // index.
                    for (int i = 0; i < ConnectorResMAX.Length; i++)
                    {
                        m_Connector_Check_Envelope_Table.Rows.Add(ConnectorResMAX[i].X,
                                                                  ConnectorResMAX[i].Y,
                                                                  N_req_for_class_1_Results[i].Y,
                                                                  CurrentConnectorDistribution[i].Y);
                    }

                    #endregion

                    #region e_D Envelope

                    PointF[] current_e_D = m_Connector_Check.Get_e_D_Current();
                    PointF[] Required_Max_e_D_Min = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_Required_Max_e_D_Min();
                    PointF[] Required_Min_e_D_Max = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_Required_Min_e_D_Max();

                    // Row count follows current_e_D; the required minimum and maximum arrays are
                    // indexed in step with it.
                    for (int i = 0; i < current_e_D.Length; i++)
                    {
                        m_Connector_e_D_Envelope_Table.Rows.Add(current_e_D[i].X,
                                                                current_e_D[i].Y,
                                                                Required_Max_e_D_Min[i].Y,
                                                                Required_Min_e_D_Max[i].Y);
                    }

                    #endregion

                    #region aa_bb Envelope

                    PointF[] aa_bb_Envelope = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.Get_aa_bb_Envelope();
                    string[] aa_bb_Envelope_Names = m_Connector_And_Shear_Cover_Adverse_And_Envelope_Generator.aa_bb_Envelope_Names;
                    // Each envelope point is paired with the name at the same index, so
                    // aa_bb_Envelope_Names must be at least as long as the point array.
                    for (int i = 0; i < aa_bb_Envelope.Length; i++)
                    {
                        m_aa_bb_Envelope_Table.Rows.Add(aa_bb_Envelope[i].X, aa_bb_Envelope[i].Y, aa_bb_Envelope_Names[i]);                                                                         
                    }

                    #endregion

                    #region Check Results

                    m_Connector_Check_Results = m_Connector_Check.GetCheckResultsTable();

                    #endregion
                }   
                else
                {
                    #region No Connectors Data Message

                    // With a suitable combination but no connector regions, the check-results
                    // field is an empty table with the standard three columns, so the report still
                    // receives a table of the expected shape.
                    m_Connector_Check_Results = new DataTable();
                    m_Connector_Check_Results.Columns.Add("Check_Name", typeof(string));
                    m_Connector_Check_Results.Columns.Add("Check_Result", typeof(string));
                    m_Connector_Check_Results.Columns.Add("Check_Flag", typeof(bool));

                    #endregion
                }
                NoConnectorCasesFound = false;
            }
            else
            {
                // The same empty three-column table is produced when no suitable combination
                // exists; only the returned flag differs.
                m_Connector_Check_Results = new DataTable();
                m_Connector_Check_Results.Columns.Add("Check_Name", typeof(string));
                m_Connector_Check_Results.Columns.Add("Check_Result", typeof(string));
                m_Connector_Check_Results.Columns.Add("Check_Flag", typeof(bool));
                NoConnectorCasesFound = true;
            }
                        
            return (!(NoConnectorCasesFound));                  
        }


        #endregion

        #region PROTECTED METHODS

        /// <summary>
        /// Resets the result flags on every load. Without fire data, fire checks are forced off and
        /// their checkbox is locked; the setter also recomputes the umbrella ShowChecks flag.
        /// </summary>
        public override void Load()
        {
            base.Load();
            m_Results_Are_Current = false;
            m_GotResults = false;
            if (!(r_App.HasFire))
            {
                Generate_Checks_ULS_FIRE = false;
                this.ViewState("chkGenerate_Checks_ULS_Fire").Disabled = true;
            }
        }

        protected override void EditVMCalls()
        {
            
        }

        #endregion

        /// <summary>
        /// Checks each root child in order and stops at the first beam that has results which are
        /// not current, so at most one warning is shown per bind.
        /// </summary>
        public override void OnBindViewCompleted()
        {
            int i;
            base.OnBindViewCompleted();
            Beam b;
            
            for (i = 0; i < r_App.Document.Construction.Root.NumberOfChildren; i++)
            {
                b = ((Beam)r_App.Document.Construction.Root[i]);

                if (!b.ResultsAreCurrent && r_App.CheckForResults(b))
                {                                        
                    System.Windows.Forms.MessageBox.Show(Res.GetString("MSG_OLD_RESULTS_WARNING"), Res.GetString("MSG_JOB_HAS_BEEN_ALTERED_TITLE"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                
            }
        }
    }
}
