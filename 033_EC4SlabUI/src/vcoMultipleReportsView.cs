/*
 * Lets the user pick which slabs that have results go into one combined report, and which report
 * sections appear, then builds that report. The constructor creates the report tool and a
 * fire-times table, and InitTables lists every slab with results, ticked by default.
 * ShowMultipleSlabReport turns the ticked names back into construction components and passes them
 * to ShowReport. ShowReport selects each slab in turn, reads its results, runs the ULS and SLS
 * checks into shared table fields and hands them by ref to the report tool between StartReport and
 * EndReport. The Generate_* properties read and write the report tool's visibility flags directly,
 * so ShowReport sees whatever the UI set there.
 */
namespace EC4_Slab_UI
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using PriveVex.Windows.Forms;
    using PriveVex.Framework.ApplicationSystem;

    using DevExpress.XtraReports.UI;

    using EC4_Slab.Construction_Data_Structure.Composite_Children;
    using EC4_Slab.Lanrevan.Calculations;
    using EC4_Slab.Operation_Objects;
    using EC4_Slab.ReportTool;

    using Global_Classes;

    #endregion

    public class vcoMultipleReportsView : vcoSlabViewBase
    {

        /// <summary>
        /// Raised at the end of the Generate_Section_Type_Data setter, after the section-properties
        /// flag and its checkbox state are updated, on every set, even when the value is unchanged.
        /// </summary>
        public event System.EventHandler Generate_Section_Type_DataChanged;

        #region Globals

        /// <summary>
        /// Has two columns: "code" holds the slab name and is the primary key, and "use" holds the
        /// tick. ShowMultipleSlabReport reads them by position, 0 and 1, so the column order must
        /// stay as InitTables creates it.
        /// </summary>
        private DataTable m_SlabsTable;

        /// <summary>
        /// Lanrevan based results used for the interaction and reaction ratios
        /// </summary>
        private ILanrevanBasedResultsContainer isoManager;

        /// <summary>
        /// Interaction between two classes in order to calculate RatioLongShear
        /// </summary>
        LongShearManager lsManager;

        /// <summary>
        /// These four tables are rebuilt by LanrevanULS, LongShearULS and FireULS only when ULS
        /// checks are shown. Otherwise AddSlabToReport receives whatever they last held, which is
        /// null if no ULS pass has run yet.
        /// </summary>
        private DataTable m_tblInterRFyM;
        private DataTable m_tblRFy;
        private DataTable m_tblLongShear;
        private DataTable m_tblFire;

        /// <summary>
        /// Fire times keyed by "code", a double in UTIME units, with a "use" flag; the constructor
        /// defines only the columns and key, and FireTimesList exposes the underlying table.
        /// </summary>
        private Global_Classes.CCS_Table m_TimesList;
        private EC4_Slab.ReportTool.ReportTool m_ReportTool;

        /// <summary>
        /// Results for the slab currently being added to the report, overwritten on each pass of
        /// the ShowReport loop.
        /// </summary>
        private EFW_RESULTS m_efw;
        private SECTION_PROPERTIES_REC[][] m_SectionProperties;
        private Envelope_Bending_And_Shear_Generator m_Envelope_Bending_And_Shear_Generator;
        private Punching_Shear_Check m_Check_Combinations_For_Punching_Shear;
        private Slab_Armature_Check m_Sections_Armature_Check;
        private Deformation_Limit_SLS_Check m_Def_Lim_SLS_Check;
        private Slab_Fire_Check m_Check_Fire;

        /// <summary>
        /// Check tables for the current slab; the SLS ones keep their previous contents when
        /// ShowChecksSLS is off.
        /// </summary>
        private System.Data.DataTable m_PunchingShearCheckResults;
        private System.Data.DataTable m_Sections_Armature_CheckResults;
        private System.Data.DataTable m_Bending_And_Shear_Table;
        private System.Data.DataTable m_Def_Lim_Envelope;

        /// <summary>
        /// Both flags are reset to false by Load.
        /// </summary>
        private bool m_Results_Are_Current = false;
        private bool m_GotResults = false;
        #endregion
        #region DataTables&Properties
        public System.Data.DataTable SlabsTable
        {
            get
            {
                return this.m_SlabsTable;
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
        /// GetSectionProperties and GetEFWResults take no slab argument, which is why ShowReport
        /// selects each slab before calling them through this property.
        /// </summary>
        private EC4_Slab.Mixte_Kernel_Results_Reader.ResultsReader ResReader
        {
            get
            {
                return this.r_SlabApp.KernelFacade.Results;
            }
        }
        #endregion

        public vcoMultipleReportsView()
        {
            // The report tool must exist before anything else in the view, because every
            // Generate_* property dereferences m_ReportTool.
            this.m_ReportTool = new EC4_Slab.ReportTool.ReportTool(this.r_SlabApp, PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture);
            this.m_SlabsTable = new DataTable();
            this.m_TimesList = new Global_Classes.CCS_Table();
            this.m_TimesList.AddColumn("code", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UTIME);
            this.m_TimesList.AddColumn("use", typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            // Making the time the primary key means adding a duplicate time throws a
            // ConstraintException instead of creating a second row.
            this.m_TimesList.PrimaryKey = new DataColumn[] { this.m_TimesList.Table.Columns[0] };
            // InitTables adds columns to m_SlabsTable, so it can run only once per instance; a
            // second call would fail with duplicate column names.
            InitTables();
        }

        /// <summary>
        /// Initialize all tables
        /// </summary>
        public void InitTables()
        {
            this.m_SlabsTable.Columns.Add("code", typeof(string));
            this.m_SlabsTable.Columns.Add("use", typeof(bool));
            // With the name as key, two result-bearing slabs with the same name would make
            // Rows.Add throw.
            this.m_SlabsTable.PrimaryKey = new DataColumn[] { m_SlabsTable.Columns[0] };
            for (int i = 0; i < this.r_SlabApp.Document.Construction.Root.NumberOfChildren; i++)
            {
                Slab slab = (Slab)this.r_SlabApp.Document.Construction.Root[i];
                // Only slabs with results are listed, each ticked by default; a slab with no
                // results never appears and can't be chosen.
                if (r_SlabApp.CheckForResults(slab))
                {
                    object[] obj = { slab.Name, true };
                    this.m_SlabsTable.Rows.Add(obj);
                }
            }
            // AcceptChanges marks the freshly loaded rows as unchanged, so later tick edits show
            // up as the only modifications.
            this.m_SlabsTable.AcceptChanges();
            this.m_SlabsTable.EndLoadData();
        }


        /// <summary>
        /// Create a table with fire results
        /// </summary>
        #region Fire Checks
        private void FireULS()
        {
            // The old table is emptied before being replaced, so any other holder of that instance
            // sees it as empty.
            if (m_tblFire != null)
                m_tblFire.Clear();
            m_Check_Fire = new Slab_Fire_Check(this.r_SlabApp);
            // Each FireCheckSectionInfo becomes one row: its section ID, its geo_check text and
            // its time in internal units.
            FireCheckSectionInfo[] info = m_Check_Fire.Check_Fire();
            m_tblFire = new DataTable();
            m_tblFire.Columns.Add("Section", typeof(string));
            m_tblFire.Columns.Add("Result", typeof(string));
            m_tblFire.Columns.Add("Time", typeof(double));
            for (int i = 0; i < info.Length; i++)
            {
                m_tblFire.Rows.Add(new object[]
                {
                    info[i].SectionID,
                    info[i].geo_check,
                    info[i].ti.InternalValue
                });
            }
        }
        #endregion
        #region Long Shear
        /// <summary>
        /// Calculate Long shear with LongShearManager
        /// </summary>
        private void LongShearULS()
        {
            lsManager = new LongShearManager(r_SlabApp);
            if (m_tblLongShear != null)
                m_tblLongShear.Clear();
            m_tblLongShear = new DataTable();
            m_tblLongShear.Columns.Add("Combination", typeof(string));
            m_tblLongShear.Columns.Add("Coordinate", typeof(double));
            m_tblLongShear.Columns.Add("Ratio", typeof(double));
            // The points and the strings are paired by index: X is the coordinate, Y the ratio,
            // and string i labels point i. The loop is bounded by the point array, so for three
            // points, strings 0 to 2 are used.
            PointF[] rLongShear = lsManager.CalculDiamRatio(true);
            string[] sLongShear = lsManager.GetDiamRatioStrings();
            for (int i = 0; i < rLongShear.Length; i++)
            {
                m_tblLongShear.Rows.Add(new object[]
                {
                    sLongShear[i],
                    rLongShear[i].X,
                    rLongShear[i].Y
                });
            }
        }
        #endregion
        #region Lanrevan
        /// <summary>
        /// Calculate the interaction and reaction ratios with the Lanrevan based results
        /// </summary>
        private void LanrevanULS()
        {
            // A new container is built from r_SlabApp on every call, so its results follow
            // whichever slab ShowReport has just selected.
            isoManager = LanrevanBasedResultsContainerFactory.Generate(r_SlabApp);
            if (m_tblInterRFyM != null)
                m_tblInterRFyM.Clear();
            if (m_tblRFy != null)
                m_tblRFy.Clear();

            ///####################################
            ///        
            ///        INTER RATIO
            ///        
            ///####################################
            m_tblInterRFyM = new DataTable();
            m_tblInterRFyM.Columns.Add("Combination", typeof(string));
            m_tblInterRFyM.Columns.Add("Coordinate", typeof(double));
            m_tblInterRFyM.Columns.Add("Ratio", typeof(double));

            // Runs once, before both ratio calculations below.
            isoManager.CalculateMelastic();


            // As in LongShearULS, r[i] supplies coordinate X and ratio Y, and s[i] supplies the
            // combination label for the same row.
            PointF[] r = isoManager.CalculInteractedRatio();
            string[] s = isoManager.GetInterRatioStrings();

            for (int i = 0; i < r.Length; i++)
            {
                m_tblInterRFyM.Rows.Add(new object[]
                {
                    s[i],
                    r[i].X,
                    r[i].Y
                });
            }

            ///####################################
            ///        
            ///        RATIO Fy
            ///        
            ///####################################
            m_tblRFy = new DataTable();
            m_tblRFy.Columns.Add("Combination", typeof(string));
            m_tblRFy.Columns.Add("Coordinate", typeof(double));
            m_tblRFy.Columns.Add("Ratio", typeof(double));

            // Reaction ratios come from the same container and go into the same three-column
            // layout as the interaction ratios.
            PointF[] rrFy = isoManager.CalculReactionRatio();
            string[] srFy = isoManager.GetReactionRatioStrings();

            for (int i = 0; i < rrFy.Length; i++)
            {
                m_tblRFy.Rows.Add(new object[]
                {
                    srFy[i],
                    rrFy[i].X,
                    rrFy[i].Y
                });
            }
        }
        #endregion

        #region Report

        public void ShowMultipleSlabReport()
        {
            // Builds the list in table row order. For rows A ticked, B unticked and C ticked, the
            // list is [A, C]. Each name is looked up by a linear search over the root children,
            // the first match is taken, and a name with no match is skipped.
            ArrayList slabs = new ArrayList();
            for (int i = 0; i < m_SlabsTable.Rows.Count; i++)
            {
                if ((bool)m_SlabsTable.Rows[i][1])
                {
                    for (int j = 0; j < r_SlabApp.Document.Construction.Root.NumberOfChildren; j++)
                    {
                        if (r_SlabApp.Document.Construction.Root[j].Name == (string)m_SlabsTable.Rows[i][0])
                        {
                            slabs.Add(r_SlabApp.Document.Construction.Root[j]);
                            break;
                        }
                    }
                }
            }
            ShowReport(slabs);
        }

        /// <summary>
        /// Implement the logic that delivers a multiple Slab report
        /// </summary>
        /// <param name="slabs"></param>
        private void ShowReport(ArrayList slabs)
        {
            // The user's data-page and legend choices are saved here, because the loop overwrites
            // those flags for every slab except one.
            bool oneSlabHasComposite = false;
            bool oneSlabHasEFW = false;
            bool generateDataPage = this.Generate_Report_Data_Page;
            bool generateLegend = this.Generate_Legend;
            // With an empty list nothing is built and the workspace report is left as it was.
            if (slabs.Count > 0)
            {
                // Only the cultures "el" and "el-GR" get the first assumptions file. Every other
                // culture, including other "el-" variants, falls to the English file.
                switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
                {
                    case "el":
                    case "el-GR":

                        m_ReportTool.SetAssumptionsRtfFile(string.Concat(r_SlabApp.StartupDirectory, @"\DataBase\ParadoxesPlakas.rtf"));

                        break;
                    case "en-US":
                    case "en":

                        m_ReportTool.SetAssumptionsRtfFile(string.Concat(r_SlabApp.StartupDirectory, @"\DataBase\ParadoxesPlakas.EN.rtf"));

                        break;
                    default:

                        m_ReportTool.SetAssumptionsRtfFile(string.Concat(r_SlabApp.StartupDirectory, @"\DataBase\ParadoxesPlakas.EN.rtf"));

                        break;
                }
                m_ReportTool.StartReport();
            
                // Slabs are processed from last to first. For [A, B, C] the order is C and B with
                // the data page and legend off, then A with the user's saved settings.
                for (int i = slabs.Count - 1; i >= 0; i--)
                {
                    // Selecting the slab is what ties the following result reads and checks to it,
                    // since each check is constructed from r_SlabApp alone.
                    r_SlabApp.Document.Construction.Select((Component)slabs[i], true);

                    // The out flags are overwritten on every pass; after the loop they reflect
                    // only the slab at index 0.
                    m_SectionProperties = this.ResReader.GetSectionProperties(out oneSlabHasComposite);
                    m_efw = this.ResReader.GetEFWResults(out oneSlabHasEFW);

                    if (i == 0)
                    {
                        this.Generate_Report_Data_Page = generateDataPage;
                        this.Generate_Legend = generateLegend;
                    }
                    else
                    {
                        this.Generate_Report_Data_Page = false;
                        this.Generate_Legend = false;
                    }

                    // The ULS block fills the bending/shear envelope, punching shear, fire, long
                    // shear and both Lanrevan tables.
                    if (m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS)
                    {
                        m_Envelope_Bending_And_Shear_Generator = new Envelope_Bending_And_Shear_Generator(this.r_SlabApp);
                        m_Envelope_Bending_And_Shear_Generator.Generate();
                        m_Bending_And_Shear_Table = m_Envelope_Bending_And_Shear_Generator.GetResults();

                        m_Check_Combinations_For_Punching_Shear = new Punching_Shear_Check(this.r_SlabApp);
                        m_PunchingShearCheckResults = m_Check_Combinations_For_Punching_Shear.get_ResultsByCombination();

                        FireULS();
                        LongShearULS();
                        LanrevanULS();
                    }

                    // The SLS block fills the armature-by-section table and the deformation-limit
                    // envelope.
                    if (m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS)
                    {
                        m_Sections_Armature_Check = new Slab_Armature_Check(this.r_SlabApp);
                        m_Sections_Armature_CheckResults = m_Sections_Armature_Check.get_ResultsBySection();

                        m_Def_Lim_SLS_Check = new Deformation_Limit_SLS_Check(this.r_SlabApp);
                        m_Def_Lim_SLS_Check.GenerateEnvelope();
                        m_Def_Lim_Envelope = m_Def_Lim_SLS_Check.Envelope_Results;
                    }

                    // This must run before AddSlabToReport and receives the Lanrevan tables by ref,
                    // so the report tool may replace them.
                    m_ReportTool.BeforeAddingForLANREVAN(ref m_tblInterRFyM, ref m_tblRFy);
                    // Passed by ref, so the report tool can replace any of these fields; later
                    // passes and later reports then use the replaced instances.
                    m_ReportTool.AddSlabToReport(
                        ref m_efw,
                        ref m_SectionProperties,
                        ref m_Bending_And_Shear_Table,
                        ref m_PunchingShearCheckResults,
                        ref m_Def_Lim_Envelope,
                        ref m_Sections_Armature_CheckResults,
                        ref m_tblFire,
                        ref m_tblLongShear);
                }
                // Puts the user's choices back in the visibility flags, which the loop had
                // switched off for all slabs other than index 0.
                this.Generate_Report_Data_Page = generateDataPage;
                this.Generate_Legend = generateLegend;
                // EndReport produces the finished XtraReport, which the workspace then displays as
                // the slab report.
                XtraReport aRep = m_ReportTool.EndReport();
                r_workspace.UpdateSlabReport(aRep);
            }
        }


        #endregion
        #region Design Time controls

        /// <summary>
        /// Maps to showMainLabel; ShowReport toggles it per slab and restores it at the end.
        /// </summary>
        public bool Generate_Report_Data_Page
        {
            get
            {
                return this.m_ReportTool.ReportVisibility.showMainLabel;
            }
            set
            {
                this.m_ReportTool.ReportVisibility.showMainLabel = value;
            }
        }
        public bool Generate_Index
        {
            get
            {
                return this.m_ReportTool.ReportVisibility.showContents;
            }
            set
            {
                this.m_ReportTool.ReportVisibility.showContents = value;
            }
        }
        /// <summary>
        /// Maps to showNotation; ShowReport handles it the same way as the data page.
        /// </summary>
        public bool Generate_Legend
        {
            get
            {
                return this.m_ReportTool.ReportVisibility.showNotation;
            }
            set
            {
                this.m_ReportTool.ReportVisibility.showNotation = value;
            }
        }
        public bool Generate_Topology
        {
            get
            {
                return this.m_ReportTool.ReportVisibility.TopoVisibility.ShowTopology;
            }
            set
            {
                this.m_ReportTool.ReportVisibility.TopoVisibility.ShowTopology = value;
            }
        }
        public bool Generate_Section_Type_Data
        {
            get
            {
                return this.m_ReportTool.ReportVisibility.SecVisibility.ShowSections;
            }
            // Turning section types off also forces section properties off and disables their
            // checkbox. Turning them on forces section properties back on, even if the user had
            // switched them off before.
            set
            {
                this.m_ReportTool.ReportVisibility.SecVisibility.ShowSections = value;
                if (!value)
                {
                    this.m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = false;
                    this.ViewState("chkGenerate_Section_Properties_Data").Disabled = true;
                }
                else
                {
                    this.m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = true;
                    this.ViewState("chkGenerate_Section_Properties_Data").Disabled = false;
                }
                if (Generate_Section_Type_DataChanged != null)
                {
                    Generate_Section_Type_DataChanged(this, EventArgs.Empty);
                }
            }
        }
        public bool Generate_Section_Properties_Data
        {
            get
            {
                return this.m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties;
            }
            set
            {
                this.m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = value;
            }
        }
        public bool Generate_Loads
        {
            get
            {
                return this.m_ReportTool.ReportVisibility.LoadVisibility.ShowLoads;
            }
            set
            {
                this.m_ReportTool.ReportVisibility.LoadVisibility.ShowLoads = value;
            }
        }
        public bool Generate_Checks_ULS
        {
            get
            {
                return this.m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS;
            }
            set
            {
                // The master ShowChecks flag is recomputed as the OR of ULS, ULS-fire and SLS. For
                // example, ULS false, fire false and SLS true gives ShowChecks true. ULS-fire has
                // no setter in this view and is only read.
                this.m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS = value;
                if (!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS &&
                    !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire &&
                    !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS)
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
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
                return this.m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS;
            }
            set
            {
                // Same recomputation as Generate_Checks_ULS, so setting either flag keeps
                // ShowChecks consistent.
                this.m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS = value;
                if (!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS &&
                    !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire &&
                    !m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS)
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
                }
                else
                {
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = true;
                }
            }
        }

        #endregion
        #region Structure Properties

        /// <summary>
        /// Casts the construction's active sub-root, which ShowReport changes through Select while
        /// it builds the report.
        /// </summary>
        private Slab Slab
        {
            get
            { return (Slab)this.r_SlabApp.Document.Construction.ActiveSubRoot; }
        }

        #endregion
        public override void Load()
        {
            base.Load();
            // Both flags are reset after base.Load, so each load starts with no cached result
            // state.
            m_Results_Are_Current = false;
            m_GotResults = false;
        }

        protected override void EditVMCalls()
        {
        }

        /// <summary>
        /// Called after binding of enable and visibility is completed.
        /// Not in constructor, because state may change upon binding, and need to call base constructor's updating binding expressions.
        /// </summary>
        public override void OnBindViewCompleted()
        {
            base.OnBindViewCompleted();
            // Stops at the first slab whose results exist but are out of date, so at most one
            // warning box appears, however many slabs are stale.
            for (int i = 0; i < r_SlabApp.Document.Construction.Root.NumberOfChildren; i++)
            {
                Slab slab = (Slab)r_SlabApp.Document.Construction.Root[i];
                if (!slab.ResultsAreCurrent && r_SlabApp.CheckForResults(slab))
                {
                    MessageBox.Show(Res.GetString("MSG_OLD_RESULTS_WARNING"), Res.GetString("MSG_JOB_HAS_BEEN_ALTERED_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }
    }
}
