/*
 * Gathers check results for the active slab and feeds them to a ReportTool, which builds a
 * DevExpress XtraReport that is then passed to the workspace. The Generate_* properties keep no
 * state of their own: each reads or writes a flag on m_ReportTool.ReportVisibility, and those
 * flags decide which checks ShowReport runs. The constructor creates the ReportTool, the result
 * managers and two tables: one of meshed slabs and one of fire times. ShowReport collects the
 * active slab and the chosen fire times, picks an assumptions RTF by culture and calls
 * StartReport. For each slab it selects it, reads results, runs the enabled ULS and SLS checks
 * into member tables, and passes those tables by ref to AddSlabToReport. It then calls EndReport.
 */
using System.Collections;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using PriveVex.Framework.ApplicationSystem;
using EC4_Slab;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Lanrevan.Calculations;
using EC4_Slab.Mixte_Kernel_Results_Reader;
using EC4_Slab.Operation_Objects;
using EC4_Slab.ReportTool;
using System;
using Global_Classes;

namespace EC4_Slab_UI
{
    /// <summary>
    /// View object that controls the generation of the slab report.
    /// </summary>
    public class vcoReportsView : vcoSlabViewBase
    {
        #region Event Delegates and Members

        /// <summary>
        /// Raised at the end of every set of Generate_Section_Type_Data, even when the value does
        /// not change, after both section flags and the checkbox state are updated.
        /// </summary>
        public event EventHandler Generate_Section_Type_DataChanged;

        #endregion
        
        #region MemberVariables

        /// <summary>
        /// A table with all the slabs in the topology imported in the application.
        /// </summary>
        private DataTable m_SlabsTable;
        /// <summary>
        /// Built by LanrevanBasedResultsContainerFactory in the constructor. LanrevanULS calls
        /// CalculateMelastic on it before it reads the interaction and reaction ratios.
        /// </summary>
        private ILanrevanBasedResultsContainer isoManager;

        /// <summary>
        /// Reference to a LongShearManager instance.
        /// </summary>
        private LongShearManager lsManager;
        /// <summary>
        /// Fire-time table with a "code" time column as primary key and a "use" flag. ShowReport
        /// turns the rows whose "use" is true into a list of row indexes.
        /// </summary>
        private CCS_Table m_TimesList;
        /// <summary>
        /// Every Generate_* property goes through this object's ReportVisibility, so it must exist
        /// before any of them is read or set. The constructor creates it before anything else.
        /// </summary>
        private ReportTool m_ReportTool;
        /// <summary>
        /// Re-read from ResReader for each slab in the report loop and passed by ref to
        /// AddSlabToReport.
        /// </summary>
        private EFW_RESULTS m_efw;
        private SECTION_PROPERTIES_REC[][] m_SectionProperties;
        private Envelope_Bending_And_Shear_Generator m_Envelope_Bending_And_Shear_Generator;
        /// <summary>
        /// Reference to Punching_Shear_Check
        /// </summary>
        private Punching_Shear_Check m_Check_Combinations_For_Punching_Shear;
        /// <summary>
        /// Reference to Slab_Fire_Check
        /// </summary>
        private Slab_Fire_Check m_Check_Fire;
        /// <summary>
        /// Reference to Slab_Deck_Armature_Check.
        /// </summary>
        private Slab_Armature_Check m_Sections_Armature_Check;
        /// <summary>
        /// Reference to Deformation_Limit_SLS_Check
        /// </summary>
        private Deformation_Limit_SLS_Check m_Def_Lim_SLS_Check;
        /// <summary>
        /// The result tables below keep their last contents between runs. If a check flag is off,
        /// the matching tables keep their earlier values, or null, and are still passed to the
        /// ReportTool.
        /// </summary>
        private DataTable m_PunchingShearCheckResults;
        private DataTable m_Sections_Armature_CheckResults;
        private DataTable m_Bending_And_Shear_Table;
        private DataTable m_Def_Lim_Envelope;
        private DataTable m_tblInterRFyM;
        private DataTable m_tblRFy;
        private DataTable m_tblFire;
        private DataTable m_tblLongShear;

        /// <summary>
        /// Both flags are set to false in Load.
        /// </summary>
        private bool m_Results_Are_Current;
        private bool m_GotResults;

        #endregion

        ///<summary>
        ///A dataTable with all the slabs in the application.
        ///</summary>
        public DataTable SlabsTable
        {
            get
            {
                return m_SlabsTable;
            }
        }

        /// <summary>
        /// Exposes the DataTable that m_TimesList wraps, so a caller edits the same rows ShowReport
        /// reads.
        /// </summary>
        public DataTable FireTimesList
        {
            get
            {
                return m_TimesList.Table;
            }
        }

        /// <summary>
        /// Like the other Generate_* properties, this reads and writes a ReportVisibility flag
        /// directly. ShowReport overrides this flag and Generate_Legend for all but one slab, then
        /// restores the user's values.
        /// </summary>
        public bool Generate_Report_Data_Page
        {
            get { return m_ReportTool.ReportVisibility.showMainLabel; }
            set { m_ReportTool.ReportVisibility.showMainLabel = value; }
        }

        public bool Generate_Index
        {
            get { return m_ReportTool.ReportVisibility.showContents; }
            set { m_ReportTool.ReportVisibility.showContents = value; }
        }

        public bool Generate_Legend
        {
            get { return m_ReportTool.ReportVisibility.showNotation; }
            set { m_ReportTool.ReportVisibility.showNotation = value; }
        }

        public bool Generate_Topology
        {
            get { return m_ReportTool.ReportVisibility.TopoVisibility.ShowTopology; }
            set { m_ReportTool.ReportVisibility.TopoVisibility.ShowTopology = value; }
        }

        public bool Generate_Section_Type_Data
        {
            get { return m_ReportTool.ReportVisibility.SecVisibility.ShowSections; }
            set
            {
                m_ReportTool.ReportVisibility.SecVisibility.ShowSections = value;
                // Turning section types off also forces section properties off and disables that
                // checkbox. Turning them on re-enables the checkbox and sets properties back to
                // true, so an earlier choice to leave properties off is replaced.
                if (value == false)
                {
                    m_ReportTool.ReportVisibility.SecVisibility.
                        ShowSectionProperties = false;
                    ViewState("chkGenerate_Section_Properties_Data").Disabled = true;
                }
                else
                {
                    m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = true;
                    ViewState("chkGenerate_Section_Properties_Data").Disabled = false;
                }
                // The null test avoids a NullReferenceException when nothing has subscribed.
                if (Generate_Section_Type_DataChanged != null)
                    Generate_Section_Type_DataChanged(this, EventArgs.Empty);
            }
        }

        public bool Generate_Section_Properties_Data
        {
            get { return m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties; }
            set { m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = value; }
        }

        public bool Generate_Loads
        {
            get { return m_ReportTool.ReportVisibility.LoadVisibility.ShowLoads; }
            set
            {
                m_ReportTool.ReportVisibility.LoadVisibility.ShowLoads = value;
            }
        }

        /// <summary>
        /// ShowChecks is derived: it is true when at least one of ULS, ULS fire or SLS is on. For
        /// example, with ULS set false and SLS still true, ShowChecks stays true. This class only
        /// reads ShowChecksULSFire.
        /// </summary>
        public bool Generate_Checks_ULS
        {
            get { return m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS; }
            set
            {
                m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS = value;
                if ((!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS)&&(!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire)&&(!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS))
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
                else
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = true;
            }
        }

        /// <summary>
        /// Uses the same rule for ShowChecks as Generate_Checks_ULS, so setting either property
        /// recomputes it.
        /// </summary>
        public bool Generate_Checks_SLS
        {
            get { return m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS; }
            set
            {
                m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS = value;
                if ((!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS)&&(!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULSFire)&&(!m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS))
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = false;
                else
                    m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = true;
            }
        }

        #region Properties

        /// <summary>
        /// The slab that is currently active in the construction.
        /// </summary>
        Slab Slab
        {
            // The cast throws InvalidCastException if the active sub-root is not a Slab.
            get { return (Slab)r_SlabApp.Document.Construction.ActiveSubRoot; }
        }

        /// <summary>
        /// Reference to applications ResultsReader class instance.
        /// </summary>
        ResultsReader ResReader
        {
            get { return r_SlabApp.KernelFacade.Results; }
        }

        #endregion

        #region  Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public vcoReportsView()
        {
            // The ReportTool gets the application culture. ShowReport reads the same culture to
            // choose the assumptions file.
            m_ReportTool = new ReportTool(
                            r_SlabApp,
  PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture);
            isoManager = LanrevanBasedResultsContainerFactory.Generate(r_SlabApp);
            lsManager = new LongShearManager(r_SlabApp);
            m_SlabsTable = new DataTable();
            m_TimesList = new CCS_Table();
            // The "code" column is the primary key, so adding the same fire time twice throws a
            // ConstraintException.
            m_TimesList.AddColumn("code", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UTIME);
            m_TimesList.AddColumn("use", typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_TimesList.PrimaryKey = new DataColumn[] { m_TimesList.Table.Columns[0] };
            InitTables();
        }

        /// <summary>
        /// The constructor calls this once. The columns are added without any check, so a second
        /// call on the same table would throw because "code" already exists.
        /// </summary>
        public void InitTables()
        {
            //Set the primary key columns on the SlabsTable parameter,
            //first add the columns we need for this table.
            m_SlabsTable.Columns.Add("code", typeof(string));
            m_SlabsTable.Columns.Add("use", typeof(bool));

            // The slab name is the key, so two meshed slabs with the same Name make Rows.Add throw
            // a ConstraintException.
            m_SlabsTable.PrimaryKey = new DataColumn[] { m_SlabsTable.Columns[0] };

            //Extract slabs to tabulate.
            //First let's find slabs in the topology.
            for (int i = 0; i < r_SlabApp.Document.Construction.Root.NumberOfChildren; i++)
            {
                Slab current_slab;
                // Each root child is cast to Slab, and the cast throws for any child that is not
                // one.
                current_slab = (Slab)r_SlabApp.Document.Construction.Root[i];

                //Skip slabs that have no meshed model.
                if (current_slab.MeshedModel == null)
                {
                    continue;
                }

                // Values are listed in column order: the name goes into "code" and true into
                // "use".
                object[] values = new object[]
				{
					current_slab.Name,//code
					true,//by default generate report for every slab in the topology
				};

                //Add found row with all relevant info we need.
                m_SlabsTable.Rows.Add(values);
            }

            //Accept inline changes applied to the table
            m_SlabsTable.AcceptChanges();
            m_SlabsTable.EndLoadData();
        }

        #endregion

        #region Actions

        /// <summary>
        /// Generates a report for the slab that is currently being edited
        /// This method produces the report based on the properties values
        /// of the Script property.
        /// </summary>
        public void ShowReport()
        {
            // Only the active sub-root goes into the list, so this call produces a one-slab
            // report.
            System.Collections.ArrayList beams = new System.Collections.ArrayList();
            System.Collections.ArrayList timeIndexes = new System.Collections.ArrayList();
            beams.Add(r_SlabApp.Document.Construction.ActiveSubRoot);

            for (int i = 0; i < m_TimesList.Table.Rows.Count; i++)
            {
                // The stored values are row positions, not time values. For example, rows with use
                // = true, false, true give {0, 2}. A DBNull in "use" makes the bool cast throw.
                if ((bool)m_TimesList.Table.Rows[i][1] == true)
                {
                    timeIndexes.Add(i);
                }
            }

            ShowReport(beams, timeIndexes);
        }

        /// <summary>
        /// Rebuilds m_tblFire from Check_Fire with one row per FireCheckSectionInfo. Section ID,
        /// check text and fire time go into the Section, Result and Time columns. Time stores
        /// ti.InternalValue, the raw internal unit value.
        /// </summary>
        private void FireULS()
        {
            if (m_tblFire != null)
                m_tblFire.Clear();
            m_Check_Fire = new Slab_Fire_Check(r_SlabApp);
            FireCheckSectionInfo[] sections_level_ti = m_Check_Fire.Check_Fire();
            m_tblFire = new DataTable();
            m_tblFire.Columns.Add("Section", typeof(string));
            m_tblFire.Columns.Add("Result", typeof(string));
            m_tblFire.Columns.Add("Time", typeof(double));
            for (int i = 0; i < sections_level_ti.Length; i++)
            {
                m_tblFire.Rows.Add(
                    sections_level_ti[i].SectionID,
                    sections_level_ti[i].geo_check,
                    sections_level_ti[i].ti.InternalValue
                    );
            }
        }

        /// <summary>
        /// Rebuilds m_tblLongShear from the long-shear manager. CalculDiamRatio(true) gives points
        /// whose X is the coordinate and Y the ratio. GetDiamRatioStrings gives the labels, paired
        /// by index. A label array shorter than the point array throws IndexOutOfRangeException.
        /// </summary>
        private void LongShearULS()
        {
            if (m_tblLongShear != null)
                m_tblLongShear.Clear();
            m_tblLongShear = new DataTable();
            m_tblLongShear.Columns.Add("Combination", typeof(string));
            m_tblLongShear.Columns.Add("Coordinate", typeof(double));
            m_tblLongShear.Columns.Add("Ratio", typeof(double));
            PointF[] pataksi = lsManager.CalculDiamRatio(true);
            String[] forCC = lsManager.GetDiamRatioStrings();
            for (int i = 0; i < pataksi.Length; i++)
            {
                m_tblLongShear.Rows.Add(
                    forCC[i],
                    pataksi[i].X,
                    pataksi[i].Y
                    );
            }

        }

        /// <summary>
        /// Rebuilds two tables from the same container: interaction ratios in m_tblInterRFyM and
        /// reaction ratios in m_tblRFy. Both use a Combination, Coordinate and Ratio layout.
        /// CalculateMelastic is called once, before either ratio is read.
        /// </summary>
        private void LanrevanULS()
        {
            if (m_tblInterRFyM != null)
                m_tblInterRFyM.Clear();
            if (m_tblRFy != null)
                m_tblRFy.Clear();
            m_tblInterRFyM = new DataTable();
            m_tblInterRFyM.Columns.Add("Combination", typeof(string));
            m_tblInterRFyM.Columns.Add("Coordinate", typeof(double));
            m_tblInterRFyM.Columns.Add("Ratio", typeof(double));
            isoManager.CalculateMelastic();
            PointF[] pataksi = isoManager.CalculInteractedRatio();
            String[] forCC = isoManager.GetInterRatioStrings();
            for (int i = 0; i < pataksi.Length; i++)
            {
                m_tblInterRFyM.Rows.Add(
                    forCC[i],
                    pataksi[i].X,
                    pataksi[i].Y
                    );
            }

            // Built the same way as the interaction table, from the reaction ratio points and
            // their labels paired by index.
            m_tblRFy = new DataTable();
            m_tblRFy.Columns.Add("Combination", typeof(string));
            m_tblRFy.Columns.Add("Coordinate", typeof(double));
            m_tblRFy.Columns.Add("Ratio", typeof(double));
            PointF[] rationa = isoManager.CalculReactionRatio();
            String[] ratio = isoManager.GetReactionRatioStrings();
            for (int i = 0; i < rationa.Length; i++)
            {
                m_tblRFy.Rows.Add(
                    ratio[i],
                    rationa[i].X,
                    rationa[i].Y
                    );
            }
        }

        ///<summary>
        ///Generates the report.
        ///</summary>
        ///<param name="beams">The slabs that will be included in the report</param>
        ///<param name="timeIndexes">The indexes of the selected fire times.</param>
        private void ShowReport(ArrayList beams, ArrayList timeIndexes)
        {
            bool sectionPropertiesRead = false, efwRead = false;
            // These user choices are saved before the loop changes them, so they can be restored
            // afterwards.
            bool generateDatapage = Generate_Report_Data_Page;
            bool generateLegend = Generate_Legend;
            // With an empty list, nothing is started and the workspace report is left as it was.
            if (beams.Count > 0)
            {
                // "el" and "el-GR" get the Greek assumptions file. Every other culture, such as
                // "de-DE", falls through to the English file, just as "en" and "en-US" do.
                switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
                {
                    case "el":
                    case "el-GR":
                        m_ReportTool.SetAssumptionsRtfFile(
                            r_SlabApp.StartupDirectory + "\\DataBase\\ParadoxesPlakas.rtf");
                        break;
                    case "en-US":
                    case "en":
                        m_ReportTool.SetAssumptionsRtfFile(
                            r_SlabApp.StartupDirectory + "\\DataBase\\ParadoxesPlakas.EN.rtf");
                        break;
                    default:
                        m_ReportTool.SetAssumptionsRtfFile(
                            r_SlabApp.StartupDirectory + "\\DataBase\\ParadoxesPlakas.EN.rtf");
                        break;
                }
                // StartReport runs before any slab is added, and EndReport only after the loop.
                m_ReportTool.StartReport();

                //The slabs are added in reverse order.
                for (int i1 = beams.Count - 1; i1 >= 0; --i1)
                {
                    // The slab is selected before the results are read and before the checks are
                    // built, and all of those take r_SlabApp rather than the slab.
                    r_SlabApp.Document.Construction.Select(
                        (Global_Classes.Component)beams[i1], true);
                    this.m_SectionProperties = this.ResReader.GetSectionProperties(out sectionPropertiesRead);
                    this.m_efw = this.ResReader.GetEFWResults(out efwRead);
                    if (i1 == 0)
                    {
                        Generate_Report_Data_Page = generateDatapage;
                        Generate_Legend = generateLegend;
                    }
                    else
                    {
                        Generate_Report_Data_Page = false;
                        Generate_Legend = false;
                    }
                    // ULS runs the bending and shear envelope, where Generate must come before
                    // GetResults. It then runs punching shear, fire, long shear and the
                    // interaction and reaction ratios.
                    if (m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksULS)
                    {
                        m_Envelope_Bending_And_Shear_Generator =
                            new Envelope_Bending_And_Shear_Generator(r_SlabApp);
                        m_Envelope_Bending_And_Shear_Generator.Generate();
                        m_Bending_And_Shear_Table = m_Envelope_Bending_And_Shear_Generator.GetResults();

                        m_Check_Combinations_For_Punching_Shear
                            = new Punching_Shear_Check(r_SlabApp);

                        m_PunchingShearCheckResults = m_Check_Combinations_For_Punching_Shear.get_ResultsByCombination();
                        FireULS();
                        LongShearULS();
                        LanrevanULS();
                    }
                    // SLS fills the armature results by section and the deformation-limit
                    // envelope. GenerateEnvelope must run before Envelope_Results is read.
                    if (m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecksSLS)
                    {
                        m_Sections_Armature_Check
                    = new Slab_Armature_Check(r_SlabApp);
                        m_Sections_Armature_CheckResults
                            = m_Sections_Armature_Check.get_ResultsBySection();


                        m_Def_Lim_SLS_Check
                            = new Deformation_Limit_SLS_Check(r_SlabApp);
                        m_Def_Lim_SLS_Check.GenerateEnvelope();
                        m_Def_Lim_Envelope = m_Def_Lim_SLS_Check.Envelope_Results;
                    }
                    // The interaction and reaction tables go to the ReportTool first. Then
                    // AddSlabToReport receives all the other member tables for this slab.
                    m_ReportTool.BeforeAddingForLANREVAN(ref m_tblInterRFyM, ref m_tblRFy);
                    m_ReportTool.AddSlabToReport(
                        ref this.m_efw,
                        ref this.m_SectionProperties,
                        ref this.m_Bending_And_Shear_Table,
                        ref this.m_PunchingShearCheckResults,
                        ref this.m_Def_Lim_Envelope,
                        ref this.m_Sections_Armature_CheckResults,
                        ref m_tblFire,
                        ref m_tblLongShear
                        );
                }
                // Restores the user's flags so the view shows what the user set, not the value
                // left by the last pass.
                Generate_Report_Data_Page = generateDatapage;
                Generate_Legend = generateLegend;

                // EndReport returns the finished XtraReport, and the workspace receives it for
                // display.
                XtraReport the_report = m_ReportTool.EndReport();

                r_workspace.UpdateSlabReport(the_report);
            }
        }

        #endregion
        #region Overrides

        //Our load method is the method the executes at the very first time the view unfolds.
        //At that point the results flags are reset.
        public override void Load()
        {
            // The base Load runs first, then both result flags are set to false.
            base.Load ();
            this.m_Results_Are_Current = false;
            this.m_GotResults = false;
        }

        /// <summary>
        /// Left empty, so this view makes no edit calls.
        /// </summary>
        protected override void EditVMCalls()
        {
        }

        public override void OnBindViewCompleted()
        {
            // The base binding finishes before the result check runs.
            base.OnBindViewCompleted();
            this.CheckIfResultsAreCurrent();
        }
        #endregion
    }
}
