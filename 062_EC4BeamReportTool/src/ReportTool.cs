/*
 * Builds a printable DevExpress report for composite beams. It fills the DataSet behind an
 * EC4XtraReport and its nested subreports with localized captions, model data and check results. A
 * caller runs StartReport once, then AddBeamToReport for each beam while that beam is the
 * construction's active subroot, then EndReport to render the combined document. AddBeamToReport
 * keeps the beam's result tables in fields, sets the document-map bookmarks, and then fills the
 * visible sections in a fixed order, numbered by a counter that skips hidden sections. The group
 * headers, the contents list and the section builders each work out that numbering on their own,
 * so they agree only while they keep the same order and the same visibility tests.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Global_Classes;
using EC4;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure;
using BaseTypes = EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Meshed_Data_Structure;
using System.Resources;
using System.Globalization;
using System.IO;
using System.Data;
using System.Collections;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace EC4_Beam.ReportTool
{
    /// <summary>
    /// Holds the report being built and, during each AddBeamToReport call, the result tables of the
    /// beam being added. The Create methods read these fields instead of taking them as parameters,
    /// so the fields only hold the right data inside that call.
    /// </summary>
    public class ReportTool
    {
        /// <summary>
        /// Effective-width records indexed by meshed member position. CreateCooperatingWidth and
        /// the left and right section property rows read Records[i] for member i, so there must be
        /// at least as many records as the meshed model has members.
        /// </summary>
        private EFW_RESULTS m_efw;
        /// <summary>
        /// Section properties per meshed member. Each inner array holds one record per M_Value, and
        /// each record becomes one row of Results1 and one row of Results2 when that position is
        /// printed.
        /// </summary>
        private Global_Classes.SECTION_PROPERTIES_REC[][] m_SectionProperties;
        /// <summary>
        /// Bending and shear rows read by column name (Coordinate, Kappa, Delta, Kappa_Delta,
        /// Combination, Class). Each row is copied into the ULS bending and shear table.
        /// </summary>
        private DataTable m_bending_and_shear;
        /// <summary>
        /// Lateral-torsional rows. Only the single row with the largest Envelope value reaches the
        /// non-fire report.
        /// </summary>
        private DataTable m_ltb;
        /// <summary>
        /// Tables for the shear-connector, deformation and cracking checks. Each one is copied row
        /// by row by its Create method, so its column names and stored types must match the names
        /// and casts used there.
        /// </summary>
        private DataTable m_Connector_Check_Results;
        private DataTable m_Connector_e_D_Envelope_Table;
        private DataTable m_Connector_Check_Envelope_Table;
        private DataTable m_aa_bb_Envelope_Table;
        private DataTable m_Def_Lim_Envelope;
        private DataTable m_Max_Rod_Diam_Envelope_Table;
        private DataTable m_Min_Rho_s_Results;

        /// <summary>
        /// Fire-case tables, one per entry of m_TimeIndexes and addressed by the same position.
        /// These arrays must be at least as long as that list.
        /// </summary>
        private DataTable[] m_bending_and_shear_Fire;
        private DataTable[] m_ltb_Fire;
        private DataTable[] m_Connector_Check_Envelope_Fire_Table;
        /// <summary>
        /// Row positions into Beam.TimesTable, stored as boxed ints. Each entry produces one
        /// fire-duration block in every fire check, tagged with the entry's position in this list.
        /// </summary>
        private ArrayList m_TimeIndexes;

        /// <summary>
        /// Application handle. Beam, Construction, the page header and the main label all read the
        /// current document through it.
        /// </summary>
        private EC4BeamApplication r_App;
        /// <summary>
        /// Resolved again on every access from the active subroot, so the beam reported is
        /// whichever beam is active while the Create methods run. The cast throws if the active
        /// subroot is not a Beam.
        /// </summary>
        private EC4_Beam.Construction_Data_Structure.Composite_Children.Beam Beam
        {
            get { return (EC4_Beam.Construction_Data_Structure.Composite_Children.Beam)r_App.Document.Construction.ActiveSubRoot; }
        }
        private EC4_Beam.Construction_Data_Structure.Construction Construction
        {
            get { return (EC4_Beam.Construction_Data_Structure.Construction)r_App.Document.Construction; }
        }
        private CultureInfo Culture;

        /// <summary>
        /// Resources of this assembly, which supply the ID_ strings used for headings and captions.
        /// publicRcManager supplies the NAME_ strings used for enum values and messages.
        /// </summary>
        private ResourceManager localRcManager;
        private EC4.BaseTypes.Resourcer publicRcManager;

        /// <summary>
        /// Path of the RTF file loaded into the notation subreport. It is set through
        /// SetAssumptionsRtfFile before AddBeamToReport; if it is unset or unreadable, the notation
        /// text is empty.
        /// </summary>
        private string AssumptionsRftFilePath;

        /// <summary>
        /// A public field rather than a property, so callers can change one nested flag in place,
        /// for example ReportVisibility.SecVisibility.ShowStiffeners = false. Through a property
        /// the nested struct would be a copy and that assignment would not compile. Every flag
        /// starts true.
        /// </summary>
        public Visibility ReportVisibility;


        /// <summary>
        /// Outer report whose single detail band receives one subreport per added beam. StartReport
        /// creates it.
        /// </summary>
        private XtraReport mainReport;
        private DetailBand detailBand;

        /// <summary>
        /// The Results1 and Results2 tables that were last printed by the section property rows. A
        /// new position is printed only when its tables differ from these, and both are cleared
        /// after each beam.
        /// </summary>
        private object[,] LastCoopWidth1Results;
        private object[,] LastCoopWidth2Results;

        /// <summary>
        /// Creates both resource managers and turns on every report section. No report exists until
        /// StartReport is called.
        /// </summary>
        public ReportTool(EC4BeamApplication app, CultureInfo culture)
        {
            r_App = app;
            Culture = culture;
            // Loads the embedded resource set by its full name from this assembly, so the resource
            // file must keep that namespace and base name.
            localRcManager = new ResourceManager("EC4_Beam.ReportTool.ReportResources", typeof(ReportTool).Assembly);
            publicRcManager = new EC4.BaseTypes.Resourcer();
            InitVisibility();
        }
        public void SetAssumptionsRtfFile(string path)
        {
            AssumptionsRftFilePath = path;
        }
        /// <summary>
        /// Creates a fresh outer report with zero border and margins. It must run before
        /// AddBeamToReport, which adds to detailBand. Calling it again starts a new report and
        /// drops any beams added before.
        /// </summary>
        public void StartReport()
        {
            mainReport = new XtraReport();
            mainReport.BorderWidth = 0;
            mainReport.Margins.Bottom = 0;
            mainReport.Margins.Top = 0;
            mainReport.Margins.Left = 0;
            mainReport.Margins.Right = 0;
            detailBand = new DetailBand();
            mainReport.Bands.Add(detailBand);
        }
        /// <summary>
        /// Adds one beam as a subreport of the outer report. The ref parameters are only read, and
        /// their references are kept in fields for the Create methods. Bookmarks are set first,
        /// then CreateReport fills the beam report's DataSet. The active subroot must be the beam
        /// these results belong to, because names, segments, sections and loads come from it.
        /// </summary>
        public void AddBeamToReport(ref EFW_RESULTS efw,
                                    ref SECTION_PROPERTIES_REC[][] sectionProperties,
                                    ref DataTable bending_and_shear,
                                    ref DataTable ltb,
                                    ref DataTable connector_Check_Results,
                                    ref DataTable connector_e_D_Envelope_Table,
                                    ref DataTable connector_Check_Envelope_Table,
                                    ref DataTable aa_bb_Envelope_Table,
                                    ref DataTable def_Lim_Envelope,
                                    ref DataTable max_Rod_Diam_Envelope_Table,
                                    ref DataTable min_Rho_s_Results,
                                    ref DataTable[] LTB_Fire_Table,
                                    ref DataTable[] Bending_And_Shear_Fire_Table,
                                    ref DataTable[] Connector_Check_Envelope_Fire_Table,
                                    ArrayList timeIndexes)
        {
            // Each call builds a new beam report whose DataSet and nested subreports start empty.
            EC4XtraReport report = new EC4XtraReport();

            m_efw = efw;
            m_SectionProperties = sectionProperties;
            m_bending_and_shear = bending_and_shear;
            m_ltb = ltb;

            m_Connector_Check_Results = connector_Check_Results;
            m_Connector_e_D_Envelope_Table = connector_e_D_Envelope_Table;
            m_Connector_Check_Envelope_Table = connector_Check_Envelope_Table;

            m_aa_bb_Envelope_Table = aa_bb_Envelope_Table;

            m_Def_Lim_Envelope = def_Lim_Envelope;

            m_Max_Rod_Diam_Envelope_Table = max_Rod_Diam_Envelope_Table;
            m_Min_Rho_s_Results = min_Rho_s_Results;

            m_bending_and_shear_Fire = Bending_And_Shear_Fire_Table;
            m_ltb_Fire = LTB_Fire_Table;
            m_Connector_Check_Envelope_Fire_Table = Connector_Check_Envelope_Fire_Table;

            m_TimeIndexes = timeIndexes;

            // Bookmarks are attached to the report controls whatever the visibility flags say.
            // CreateReport then decides which groups are shown and filled.
            CreateBookmarks(report);
            CreateReport(report);

            // The report name is the localized report caption, a hyphen and the beam name; for a
            // beam named B1 it ends in "-B1".
            report.Name = localRcManager.GetString("ID_REPORT") + "-" + Beam.Name;

            // Wrapping each beam report in a Subreport lets several beams follow one another in
            // the same detail band.
            Subreport subReport = new Subreport();
            subReport.ReportSource = report;

            detailBand.Controls.Add(subReport);
        }

        /// <summary>
        /// Renders all added beams into one document and returns the outer report. Any exception
        /// during rendering is caught and shown in a localized error box. The report is returned in
        /// either case, and after a failure it may have no generated pages.
        /// </summary>
        public XtraReport EndReport()
        {
            try
            {
                mainReport.CreateDocument();
            }
            catch (Exception)
            {
                String s1 = publicRcManager.GetString("MSG_UNEXPECTED_ERROR_REPORT");
                MessageBox.Show(s1, "VELVORIX", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return mainReport;
        }

        /// <summary>
        /// Enables every section and subsection. The constructor calls it, so a caller who wants a
        /// smaller report clears flags afterwards.
        /// </summary>
        private void InitVisibility()
        {
            ReportVisibility.showMainLabel = true;
            ReportVisibility.showContents = true;
            ReportVisibility.showNotation = true;

            ReportVisibility.TopoVisibility.ShowTopology = true;
            ReportVisibility.TopoVisibility.ShowSegments = true;
            ReportVisibility.TopoVisibility.ShowSupports = true;
            ReportVisibility.TopoVisibility.ShowCompositeBeamData = true;
            ReportVisibility.TopoVisibility.ShowMaterialCharacteristics = true;

            ReportVisibility.SecVisibility.ShowSections = true;
            ReportVisibility.SecVisibility.ShowCooparatingWidth = true;
            ReportVisibility.SecVisibility.ShowStiffeners = true;
            ReportVisibility.SecVisibility.ShowSectionGeometry = true;
            ReportVisibility.SecVisibility.ShowSectionProperties = true;

            ReportVisibility.LoadVisibility.ShowLoads = true;
            ReportVisibility.LoadVisibility.ShowLoadsData = true;
            ReportVisibility.LoadVisibility.ShowCombinationsData = true;

            ReportVisibility.CheckResultVisibility.ShowChecks = true;
            ReportVisibility.CheckResultVisibility.ShowChecksULS = true;
            ReportVisibility.CheckResultVisibility.ShowChecksULSFire = true;
            ReportVisibility.CheckResultVisibility.ShowChecksSLS = true;

        }
        /// <summary>
        /// Shows or hides each group, then fills the visible ones in a fixed order. index numbers
        /// the top-level sections and grows only for sections that are shown: with notation hidden,
        /// topology becomes 1, section data 2, loads 3 and checks 4. The main label and contents
        /// are unnumbered and do not advance it.
        /// </summary>
        private void CreateReport(EC4XtraReport report)
        {

            report.ShowMainLabel(ReportVisibility.showMainLabel);
            report.ShowNotationGroup(ReportVisibility.showNotation);
            report.ShowContentsGroup(ReportVisibility.showContents);
            report.ShowTopologyGroup(ReportVisibility.TopoVisibility);
            report.ShowSectionsGroup(ReportVisibility.SecVisibility);
            report.ShowLoadsGroup(ReportVisibility.LoadVisibility);
            report.ShowChecksGroup(ReportVisibility.CheckResultVisibility);

            // The report's DataSource must be a DataSet holding the named tables used below.
            // Looking up a missing table name returns null, and the following Rows access throws.
            DataSet report_data = (DataSet)report.DataSource;

            int index = 1;

            // The header and group header rows are written whatever the visibility flags say. The
            // group headers work out the same numbering as the branches below.
            CreateHeader(report_data.Tables["Header"]);
            CreateGroupHeaders(report_data.Tables["GroupHeaders"]);
            
            
            if (ReportVisibility.showMainLabel)
            {
                CreateMainLabel(report);
            }
            if (ReportVisibility.showContents)
            {
                CreateContents(report);
            }
            if (ReportVisibility.showNotation)
            {
                CreateNotation(report, index);
                index++;
            }
            if (ReportVisibility.TopoVisibility.ShowTopology)
            {
                CreateTopology(report, index);
                index++;
            }

            if (ReportVisibility.SecVisibility.ShowSections)
            {
                CreateSection(report, index);
                index++;
            }
            
            if (ReportVisibility.LoadVisibility.ShowLoads)
            {
                CreateLoads(report, index);
                index++;
            }
            
            if (ReportVisibility.CheckResultVisibility.ShowChecks)
            {
                CreateCheckResults(report, index);
                index++;
            }

        }
        /// <summary>
        /// Builds the document map. The root entry is the contents caption with the beam name.
        /// Notation, topology, section data, loads and checks hang under it as children, and each
        /// subreport's SetBookmarks adds its own entries.
        /// </summary>
        private void CreateBookmarks(EC4XtraReport report)
        {
            report.GetContentsControl().Bookmark = localRcManager.GetString("ID_CONTENTS") + ": " + Beam.Name;
            report.GetNotationControl().Bookmark = localRcManager.GetString("ID_NOTATIONS");
            report.GetNotationControl().BookmarkParent = report.GetContentsControl();
            CreateTopologyBookmarks(report);
            CreateSectionsBookmarks(report);
            CreateLoadsBookmarks(report);
            CreateChecksBookmarks(report);
        }
        private void CreateTopologyBookmarks(EC4XtraReport report)
        {

            report.GetTopologyControl().Bookmark = localRcManager.GetString("ID_TOPOLOGY");
            report.GetTopologyControl().BookmarkParent = report.GetContentsControl();
            // The as casts give null if a subreport source has another type, and the SetBookmarks
            // call would then throw. Each subreport receives the beam report and the local
            // resource manager.
            OpeningsReport openingReport = report.GetOpeningsSubReport().ReportSource as OpeningsReport;
            openingReport.SetBookmarks(report, localRcManager);
            SupportsReport supportReport = report.GetSupportsSubReport().ReportSource as SupportsReport;
            supportReport.SetBookmarks(report, localRcManager);
            CompositeBeamDataReport compDataReport = report.GetCompositeBeamDataSubReport().ReportSource as CompositeBeamDataReport;
            compDataReport.SetBookmarks(report, localRcManager);
            MaterialCharacteristicsReport materialCharaReport = report.GetMaterialCharaSubReport().ReportSource as MaterialCharacteristicsReport;
            materialCharaReport.SetBookmarks(report, localRcManager);
        }
        private void CreateSectionsBookmarks(EC4XtraReport report)
        {
            report.GetSectionsDataControl().Bookmark = localRcManager.GetString("ID_SECTION_DATA");
            report.GetSectionsDataControl().BookmarkParent = report.GetContentsControl();
            CooperatingWidthReport coopwReport = report.GetCooperatinWidthSubReport().ReportSource as CooperatingWidthReport;
            coopwReport.SetBookmarks(report, localRcManager);
            StiffenersReport stiffReport = report.GetStiffenersSubReport().ReportSource as StiffenersReport;
            stiffReport.SetBookmarks(report, localRcManager);
            SectionGeometryReport sectionGeometryReport = (report.GetSectionGeomSubReport().ReportSource as SectionGeometryReport);
            sectionGeometryReport.SetBookmarks(report, localRcManager);
            SectionPropertiesReport sectionPropReport = report.GetSectionPropertiesSubReport().ReportSource as SectionPropertiesReport;
            sectionPropReport.SetBookmarks(report, localRcManager);

        }
        private void CreateLoadsBookmarks(EC4XtraReport report)
        {
            report.GetLoadsControl().Bookmark = localRcManager.GetString("ID_LOADS");
            report.GetLoadsControl().BookmarkParent = report.GetContentsControl();
            LoadsDataReport loadsDataReport = report.GetLoadsDataSubReport().ReportSource as LoadsDataReport;
            loadsDataReport.SetBookmarks(report, localRcManager);
            CombinationsDataReport combDataReport = report.GetCombinationDataSubReport().ReportSource as CombinationsDataReport;
            combDataReport.SetBookmarks(report, localRcManager);
        }
        private void CreateChecksBookmarks(EC4XtraReport report)
        {
            report.GetChecksControl().Bookmark = localRcManager.GetString("ID_CHECKS");
            report.GetChecksControl().BookmarkParent = report.GetContentsControl();
            CheckULSReport uls = report.GetCheckULSSubReport().ReportSource as CheckULSReport;
            uls.SetBookmarks(report, localRcManager);
            CheckULSFireReport ulsFire = report.GetCheckULSFireSubReport().ReportSource as CheckULSFireReport;
            ulsFire.SetBookmarks(report, localRcManager);
            CheckSLSReport sls = report.GetCheckSLSSubReport().ReportSource as CheckSLSReport;
            sls.SetBookmarks(report, localRcManager);

        }
        /// <summary>
        /// Adds the single page-header row: the project caption and project name joined by a colon,
        /// today's date as a short date string in the current culture, and the working file name.
        /// </summary>
        private void CreateHeader(DataTable headerTable)
        {
            Object[] header = new Object[3];
            string s1 = localRcManager.GetString("ID_PROJECT");
            header[0] = s1 + ":" + ((Document)r_App.Document).Project_Name;
            header[1] = DateTime.Now.Date.ToShortDateString();
            header[2] = r_App.WorkingFileName;
            headerTable.Rows.Add(header);
        }
        /// <summary>
        /// Fills the single row of group titles. Each title starts unnumbered and gets an "n."
        /// prefix only if its section is visible. The counter visits sections in the same order as
        /// CreateReport, so the numbers match. For example, with notation hidden and the rest
        /// shown, the titles become 1 topology, 2 section data, 3 loads and 4 checks. Columns 0 and
        /// 2, the main label and contents, are never numbered.
        /// </summary>
        private void CreateGroupHeaders(DataTable groupHeaderTable)
        {
            Object[] groupHeader = new Object[7];

            int index = 1;

            groupHeader[0] = localRcManager.GetString("ID_MAIN_LABEL");
            // The column order here is fixed by the table layout, not by display order: topology
            // sits in column 1 although it is numbered after notation.
            groupHeader[1] = localRcManager.GetString("ID_TOPOLOGY") + ":" + this.Beam.Name;
            groupHeader[2] = localRcManager.GetString("ID_CONTENTS");
            groupHeader[3] = localRcManager.GetString("ID_NOTATIONS");
            groupHeader[4] = localRcManager.GetString("ID_SECTION_DATA");
            groupHeader[5] = localRcManager.GetString("ID_LOADS");
            groupHeader[6] = localRcManager.GetString("ID_CHECKS");

            if (ReportVisibility.showNotation)
            {
                groupHeader[3] = index.ToString() + "." + localRcManager.GetString("ID_NOTATIONS");
                index++;
            }
            if (ReportVisibility.TopoVisibility.ShowTopology)
            {
                groupHeader[1] = index.ToString() + "." + localRcManager.GetString("ID_TOPOLOGY") + ":" + this.Beam.Name;
                index++;
            }
            if (ReportVisibility.SecVisibility.ShowSections)
            {
                groupHeader[4] = index.ToString() + "." + localRcManager.GetString("ID_SECTION_DATA");
                index++;
            }
            if (ReportVisibility.LoadVisibility.ShowLoads)
            {
                groupHeader[5] = index.ToString() + "." + localRcManager.GetString("ID_LOADS");
                index++;
            }
            if (ReportVisibility.CheckResultVisibility.ShowChecks)
            {
                groupHeader[6] = index.ToString() + "." + localRcManager.GetString("ID_CHECKS");
                index++;
            }
            groupHeaderTable.Rows.Add(groupHeader);
        }

        /// <summary>
        /// Adds two rows that line up by column: LabelText holds the four captions and LabelData
        /// the four matching document values. Both lists must change together.
        /// </summary>
        private void CreateMainLabel(EC4XtraReport report)
        {
            DataSet report_data = (DataSet)report.DataSource;
            Object[] labelText = new Object[4];
            labelText[0] = localRcManager.GetString("ID_PROJECT_NAME");
            labelText[1] = localRcManager.GetString("ID_PROJECT_DESCRIPTION");
            labelText[2] = localRcManager.GetString("ID_ENGINEER_NAME");
            labelText[3] = localRcManager.GetString("ID_PROJECT_DATE");
            report_data.Tables["LabelText"].Rows.Add(labelText);

            Object[] labelData = new Object[4];
            labelData[0] = ((Document)r_App.Document).Project_Name;
            labelData[1] = ((Document)r_App.Document).Project_Description;
            labelData[2] = ((Document)r_App.Document).Engineer_Name;
            labelData[3] = ((Document)r_App.Document).Date;
            report_data.Tables["LabelData"].Rows.Add(labelData);

        }

        /// <summary>
        /// Fills the contents subreport. helperIndex is passed by reference, so each entry builder
        /// takes the current number and advances it only if its section is listed, matching
        /// CreateReport's numbering. The contents entry itself is unnumbered and does not touch the
        /// counter.
        /// </summary>
        private void CreateContents(EC4XtraReport report)
        {
            ContentsReport contReport = report.GetContentsSubReport().ReportSource as ContentsReport;
            DataSet data = (DataSet)contReport.DataSource;

            int helperIndex = 1;

            CreateContentContents(report, data);
            CreateContentNotation(report, ref helperIndex, data);
            CreateContentTopology(report, ref helperIndex, data);
            CreateContentSections(report, ref helperIndex, data);
            CreateContentLoads(report, ref helperIndex, data);
            CreateContentCheckResults(report, ref helperIndex, data);
        }
        private void CreateContentMainLabel(EC4XtraReport report, DataSet data)
        {
            if (ReportVisibility.showMainLabel)
            {
                Object[] contentsData = new Object[1];
                string name = localRcManager.GetString("ID_MAIN_LABEL");
                contentsData[0] = name;
                data.Tables["Contents"].Rows.Add(contentsData);
                // The array is reused. Rows.Add copies its values into a new row, so overwriting
                // element 0 afterwards leaves the row just added unchanged.
                contentsData[0] = report.GetMainLabelHyperlink();
                data.Tables["HyperLinks"].Rows.Add(contentsData);
            }
        }
        private void CreateContentContents(EC4XtraReport report, DataSet data)
        {
            // This entry is gated on showMainLabel. CreateContents itself only runs when
            // showContents is set, so the entry appears only when both flags are true.
            if (ReportVisibility.showMainLabel)
            {
                Object[] contentsData = new Object[1];
                string name = localRcManager.GetString("ID_CONTENTS");
                contentsData[0] = name;
                // Every entry adds a Contents row and then a HyperLinks row built from the same
                // array. The two tables stay aligned by row position, so each Contents row needs
                // exactly one HyperLinks row.
                data.Tables["Contents"].Rows.Add(contentsData);
                contentsData[0] = report.GetContentsHyperlink();
                data.Tables["HyperLinks"].Rows.Add(contentsData);
            }
        }
        /// <summary>
        /// Notation entry, numbered from the shared counter, for example "1." followed by the
        /// notation caption. The counter advances only when the entry is listed.
        /// </summary>
        private void CreateContentNotation(EC4XtraReport report, ref int index, DataSet data)
        {

            if (ReportVisibility.showNotation)
            {
                Object[] contentsData = new Object[1];
                string name = localRcManager.GetString("ID_NOTATIONS");
                contentsData[0] = index.ToString() + "." + name;
                data.Tables["Contents"].Rows.Add(contentsData);
                contentsData[0] = report.GetNotationsHyperlink();
                data.Tables["HyperLinks"].Rows.Add(contentsData);
                index++;
            }
        }
        /// <summary>
        /// Topology entry plus its visible subsections. index1 numbers the subsections from 1 and
        /// skips hidden ones: with segments hidden, supports become n.1. Each subentry links to the
        /// topology hyperlink.
        /// </summary>
        private void CreateContentTopology(EC4XtraReport report, ref int index, DataSet data)
        {

            if (ReportVisibility.TopoVisibility.ShowTopology)
            {
                Object[] contentsData = new Object[1];
                string name = localRcManager.GetString("ID_TOPOLOGY") + ":" + Beam.Name;
                contentsData[0] = index.ToString() + "." + name;
                data.Tables["Contents"].Rows.Add(contentsData);
                contentsData[0] = report.GetTopologyHyperlink();
                data.Tables["HyperLinks"].Rows.Add(contentsData);

                int index1 = 1;

                if (ReportVisibility.TopoVisibility.ShowSegments)
                {
                    name = localRcManager.GetString("ID_SEGMENTS");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    // Insert(0, ...) prefixes the indentation. Second-level entries get five
                    // spaces, third-level entries ten and fourth-level entries fifteen.
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetTopologyHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }
                if (ReportVisibility.TopoVisibility.ShowSupports)
                {
                    name = localRcManager.GetString("ID_SUPPORTS");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetTopologyHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }
                if (ReportVisibility.TopoVisibility.ShowCompositeBeamData)
                {
                    name = localRcManager.GetString("ID_COMPOSITE_BEAM_DATA");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetTopologyHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }
                if (ReportVisibility.TopoVisibility.ShowMaterialCharacteristics)
                {
                    name = localRcManager.GetString("ID_MATERIAL_CHARACTERISTICS");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetTopologyHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }

                // Advanced after the subsections, so the next top-level section takes the
                // following number.
                index++;
            }
        }
        /// <summary>
        /// Section data entry with up to four numbered subsections: cooperating width, stiffeners,
        /// geometry and properties. All of them link to the section data hyperlink, and hidden ones
        /// are skipped in the numbering.
        /// </summary>
        private void CreateContentSections(EC4XtraReport report, ref int index, DataSet data)
        {
            if (ReportVisibility.SecVisibility.ShowSections)
            {
                Object[] contentsData = new Object[1];
                string name = localRcManager.GetString("ID_SECTION_DATA");
                contentsData[0] = index.ToString() + "." + name;
                data.Tables["Contents"].Rows.Add(contentsData);
                contentsData[0] = report.GetSectionsDataHyperlink();
                data.Tables["HyperLinks"].Rows.Add(contentsData);

                int index1 = 1;

                if (ReportVisibility.SecVisibility.ShowCooparatingWidth)
                {
                    name = localRcManager.GetString("ID_COOPERATING_WIDTH");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetSectionsDataHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }
                if (ReportVisibility.SecVisibility.ShowStiffeners)
                {
                    name = localRcManager.GetString("ID_STIFFENERS");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetSectionsDataHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }
                if (ReportVisibility.SecVisibility.ShowSectionGeometry)
                {
                    name = localRcManager.GetString("ID_SECTION_GEOM");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetSectionsDataHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }
                if (ReportVisibility.SecVisibility.ShowSectionProperties)
                {
                    name = localRcManager.GetString("ID_SECTION_PROPERTIES");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetSectionsDataHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }

                index++;
            }
        }
        /// <summary>
        /// Loads entry. Whenever the combinations subsection is listed, it also lists its SLS and
        /// ULS children as .1 and .2, indented ten spaces. This matches the numbering that
        /// CreateCombinationsData writes into the report.
        /// </summary>
        private void CreateContentLoads(EC4XtraReport report, ref int index, DataSet data)
        {

            if (ReportVisibility.LoadVisibility.ShowLoads)
            {
                Object[] contentsData = new Object[1];
                string name = localRcManager.GetString("ID_LOADS");
                contentsData[0] = index.ToString() + "." + name;
                data.Tables["Contents"].Rows.Add(contentsData);
                contentsData[0] = report.GetLoadsDataHyperlink();
                data.Tables["HyperLinks"].Rows.Add(contentsData);

                int index1 = 1;

                if (ReportVisibility.LoadVisibility.ShowLoadsData)
                {
                    name = localRcManager.GetString("ID_LOADS_DATA");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    index1++;
                    contentsData[0] = report.GetLoadsDataHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);
                }
                if (ReportVisibility.LoadVisibility.ShowCombinationsData)
                {
                    name = localRcManager.GetString("ID_COMBINATIONS_DATA");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetLoadsDataHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    name = localRcManager.GetString("ID_COMBINATIONS_SLS");
                    indices = index.ToString() + "." + index1.ToString() + ".1." + name;
                    indices = indices.Insert(0, "          ");
                    contentsData[0] = indices;
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetLoadsDataHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    name = localRcManager.GetString("ID_COMBINATIONS_ULS");
                    indices = index.ToString() + "." + index1.ToString() + ".2." + name;
                    indices = indices.Insert(0, "          ");
                    contentsData[0] = indices;
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetLoadsDataHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    // index1 advances only after both children are written, because they reuse the
                    // combinations number.
                    index1++;
                }
                index++;
            }
        }
        private void CreateContentCheckResults(EC4XtraReport report, ref int index, DataSet data)
        {
            if (ReportVisibility.CheckResultVisibility.ShowChecks)
            {
                Object[] contentsData = new Object[1];
                string name = localRcManager.GetString("ID_CHECKS");
                contentsData[0] = index.ToString() + "." + name;
                data.Tables["Contents"].Rows.Add(contentsData);
                contentsData[0] = report.GetChecksHyperlink();
                data.Tables["HyperLinks"].Rows.Add(contentsData);

                int index1 = 1;

                if (ReportVisibility.CheckResultVisibility.ShowChecksULS)
                {
                    name = localRcManager.GetString("ID_CHECKS_ULS");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    name = localRcManager.GetString("ID_CHECKS_BEND_SHEAR");
                    indices = index.ToString() + "." + index1.ToString() + ".1." + name;
                    indices = indices.Insert(0, "          ");
                    contentsData[0] = indices;
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    name = localRcManager.GetString("ID_CHECKS_LATERAL_TORTIONAL");
                    indices = index.ToString() + "." + index1.ToString() + ".2." + name;
                    indices = indices.Insert(0, "          ");
                    contentsData[0] = indices;
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    // Writes the .3 block with the current index1, before the counter is advanced.
                    CreateContentsShearBolts(report, index, index1, data);

                    index1++;
                }

                if (ReportVisibility.CheckResultVisibility.ShowChecksULSFire)
                {
                    name = localRcManager.GetString("ID_CHECKS_ULS_FIRE");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    name = localRcManager.GetString("ID_CHECKS_BEND_SHEAR");
                    indices = index.ToString() + "." + index1.ToString() + ".1." + name;
                    indices = indices.Insert(0, "          ");
                    contentsData[0] = indices;
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    name = localRcManager.GetString("ID_CHECKS_LATERAL_TORTIONAL");
                    indices = index.ToString() + "." + index1.ToString() + ".2." + name;
                    indices = indices.Insert(0, "          ");
                    contentsData[0] = indices;
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    CreateContentsShearBoltsFire(report, index, index1, data);

                    index1++;
                }

                if (ReportVisibility.CheckResultVisibility.ShowChecksSLS)
                {
                    name = localRcManager.GetString("ID_CHECKS_SLS");
                    string indices = index.ToString() + "." + index1.ToString() + "." + name;
                    contentsData[0] = indices.Insert(0, "     ");
                    data.Tables["Contents"].Rows.Add(contentsData);
                    contentsData[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(contentsData);

                    CreateContentsCrackCheck(report, index, index1, data);
                    CreateContentsDeformationLimitsChecks(report, index, index1, data);

                    index1++;
                }



                index++;
            }
        }
        /// <summary>
        /// Fire shear-connector entries: the .3 heading and the .3.2 envelope entry only. The fire
        /// shear-connector builder fills only envelope data tables.
        /// </summary>
        private void CreateContentsShearBoltsFire(EC4XtraReport report, int index, int index1, DataSet data)
        {
            Object[] contentsData = new Object[1];
            string name = localRcManager.GetString("ID_SHEAR_BOLTS");
            string indices = index.ToString() + "." + index1.ToString() + ".3." + name;
            indices = indices.Insert(0, "          ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);

            name = localRcManager.GetString("ID_BOLT_ENVELOPES");
            indices = index.ToString() + "." + index1.ToString() + ".3.2." + name;
            indices = indices.Insert(0, "               ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);


        }
        /// <summary>
        /// ULS shear-connector entries. The .3 heading is indented ten spaces, followed by geometry
        /// checks, envelopes, flange distance and aa-bb shear as .3.1 to .3.4 at fifteen spaces.
        /// These match the titles CreateShearBolts puts in its header row.
        /// </summary>
        private void CreateContentsShearBolts(EC4XtraReport report, int index, int index1, DataSet data)
        {
            Object[] contentsData = new Object[1];
            string name = localRcManager.GetString("ID_SHEAR_BOLTS");
            string indices = index.ToString() + "." + index1.ToString() + ".3." + name;
            indices = indices.Insert(0, "          ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);

            name = localRcManager.GetString("ID_SHEAR_BOLTS_GEOM_CHECKS");
            indices = index.ToString() + "." + index1.ToString() + ".3.1." + name;
            indices = indices.Insert(0, "               ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);

            name = localRcManager.GetString("ID_BOLT_ENVELOPES");
            indices = index.ToString() + "." + index1.ToString() + ".3.2." + name;
            indices = indices.Insert(0, "               ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);

            name = localRcManager.GetString("ID_ENVELOPE_DISTANCE_BOLTS_FLANGE");
            indices = index.ToString() + "." + index1.ToString() + ".3.3." + name;
            indices = indices.Insert(0, "               ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);

            name = localRcManager.GetString("ID_ENVELOPE_SHEAR_AA_BB");
            indices = index.ToString() + "." + index1.ToString() + ".3.4." + name;
            indices = indices.Insert(0, "               ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);
        }
        /// <summary>
        /// SLS cracking entry .1 with longitudinal reinforcement as .1.1 and rod diameter as .1.2,
        /// matching the titles built in CreateCrackingChecks.
        /// </summary>
        private void CreateContentsCrackCheck(EC4XtraReport report, int index, int index1, DataSet data)
        {
            Object[] contentsData = new Object[1];
            string name = localRcManager.GetString("ID_CRACKING_CHECK");
            string indices = index.ToString() + "." + index1.ToString() + ".1." + name;
            indices = indices.Insert(0, "          ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);

            name = localRcManager.GetString("ID_LONGITUDINAL_REINF");
            indices = index.ToString() + "." + index1.ToString() + ".1.1." + name;
            indices = indices.Insert(0, "               ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);

            name = localRcManager.GetString("ID_REINFO_BEAM_DIAMETER");
            indices = index.ToString() + "." + index1.ToString() + ".1.2." + name;
            indices = indices.Insert(0, "               ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);
        }
        /// <summary>
        /// SLS deformation entry .2 with its note as .2.1, matching the titles built in
        /// CreateDeformationLimitsChecks.
        /// </summary>
        private void CreateContentsDeformationLimitsChecks(EC4XtraReport report, int index, int index1, DataSet data)
        {
            Object[] contentsData = new Object[1];
            string name = localRcManager.GetString("ID_DEFORMATION_LIMIT_CHECK");
            string indices = index.ToString() + "." + index1.ToString() + ".2." + name;
            indices = indices.Insert(0, "          ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);

            name = localRcManager.GetString("ID_DEFORMATION_NOTE");
            indices = index.ToString() + "." + index1.ToString() + ".2.1." + name;
            indices = indices.Insert(0, "               ");
            contentsData[0] = indices;
            data.Tables["Contents"].Rows.Add(contentsData);
            contentsData[0] = report.GetChecksHyperlink();
            data.Tables["HyperLinks"].Rows.Add(contentsData);
        }
        /// <summary>
        /// Pads a string with dots up to 40 characters. A string already 40 characters or longer is
        /// unchanged, because the loop count is then zero or negative. For example, a 35-character
        /// string gets five dots.
        /// </summary>
        private void ExtendContents(ref string str)
        {
            int numChars = 40;

            int diff = numChars - str.Length;
            for (int i = 0; i < diff; i++)
            {
                str = str + ".";
            }
        }

        /// <summary>
        /// Loads the assumptions RTF into the notation subreport. Any read failure, including a
        /// null or missing path, leaves the text empty. The finally block sets the RTF in every
        /// case, so the subreport always receives a string.
        /// </summary>
        private void CreateNotation(EC4XtraReport report, int index)
        {
            NotationReport notationReport = report.GetNotationSubReport().ReportSource as NotationReport;
            String s = "";
            try
            {
                StreamReader sr = new StreamReader(AssumptionsRftFilePath);
                s = sr.ReadToEnd();
                sr.Close();
            }
            catch
            {
                s = "";
            }
            finally
            {
                notationReport.SetRtf(s);
            }
        }
        /// <summary>
        /// Fills the visible topology subsections as index.1, index.2 and so on, in the same order
        /// and with the same skips as CreateContentTopology.
        /// </summary>
        private void CreateTopology(EC4XtraReport report, int index)
        {
            int index1 = 1;

            if (ReportVisibility.TopoVisibility.ShowSegments)
            {
                CreateSegments(report, index, index1);
                index1++;
            }
            if (ReportVisibility.TopoVisibility.ShowSupports)
            {
                CreateSupports(report, index, index1);
                index1++;
            }
            if (ReportVisibility.TopoVisibility.ShowCompositeBeamData)
            {
                CreateCompositeBeamData(report, index, index1);
                index1++;
            }
            if (ReportVisibility.TopoVisibility.ShowMaterialCharacteristics)
            {
                CreateMaterialCharacteristics(report, index, index1);
                index1++;
            }
        }
        /// <summary>
        /// Segments table with one row per segment: number, start, end and length. Start positions
        /// accumulate from 0 over the segments in child order, and all lengths are scaled by
        /// 1/1000. For example, lengths 3000 and 4000 give rows (1, 0, 3, 3) and (2, 3, 7, 4).
        /// </summary>
        private void CreateSegments(EC4XtraReport report, int index, int index1)
        {
            OpeningsReport openingReport = report.GetOpeningsSubReport().ReportSource as OpeningsReport;
            DataSet openingData = (DataSet)openingReport.DataSource;

            Object[] segStage = new Object[1];
            // Section headings follow the pattern index.index1.caption, for example "2.1."
            // followed by the segments caption.
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_SEGMENTS"));
            segStage[0] = name;
            openingData.Tables["Header"].Rows.Add(segStage);

            Object[] segHeader = new Object[4];
            segHeader[0] = localRcManager.GetString("ID_NO");
            segHeader[1] = localRcManager.GetString("ID_FROM");
            segHeader[2] = localRcManager.GetString("ID_TO");
            segHeader[3] = localRcManager.GetString("ID_LENGTH");
            openingData.Tables["TableHeader"].Rows.Add(segHeader);

            // One array is reused for every row. DataRowCollection.Add copies its values, so later
            // overwrites do not change earlier rows.
            Object[] data = new Object[4];

            double pos = 0;
            for (int i = 0; i < Beam.BeamSegments.NumberOfChildren; i++)
            {
                Segment segment = (Segment)Beam.BeamSegments[i];
                data[0] = i + 1;
                data[1] = pos / 1000;
                data[2] = (pos + segment.Length) / 1000;
                data[3] = segment.Length / 1000;
                pos += segment.Length;
                openingData.Tables["Data"].Rows.Add(data);
            }
        }
        /// <summary>
        /// Supports table: permanent supports first, then temporary ones, numbered continuously
        /// through index2. Columns 2 and 3 flag which kind each row is, and Dx, Dy and Rz are
        /// written as 1 or 0. For example, two supports and one temporary support are numbered 1, 2
        /// and 3, and the last row has flags 0 and 1.
        /// </summary>
        private void CreateSupports(EC4XtraReport report, int index, int index1)
        {
            SupportsReport supRep = report.GetSupportsSubReport().ReportSource as SupportsReport;
            DataSet supData = (DataSet)supRep.DataSource;

            Object[] supStage = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_SUPPORTS"));
            supStage[0] = name;
            supData.Tables["Header"].Rows.Add(supStage);

            Object[] supHeader = new Object[7];
            supHeader[0] = localRcManager.GetString("ID_NO");
            supHeader[1] = localRcManager.GetString("ID_POSITION");
            supHeader[2] = localRcManager.GetString("ID_SUPPORT");
            supHeader[3] = localRcManager.GetString("ID_TEMP_SUPPORT");
            supHeader[4] = localRcManager.GetString("ID_SUPP_DX");
            supHeader[5] = localRcManager.GetString("ID_SUPP_DY");
            supHeader[6] = localRcManager.GetString("ID_SUPP_RZ");
            supData.Tables["TableHeader"].Rows.Add(supHeader);

            Object[] data = new Object[7];

            int index2 = 0;
            for (int i = 0; i < Beam.BeamSupports.NumberOfChildren; i++)
            {
                Support support = (Support)Beam.BeamSupports[i];
                data[0] = index2 + 1;
                data[1] = support.Position.X / 1000;
                data[2] = 1;
                data[3] = 0;
                data[4] = support.Dx ? 1 : 0;
                data[5] = support.Dy ? 1 : 0;
                data[6] = support.Rz ? 1 : 0;
                supData.Tables["Data"].Rows.Add(data);
                index2++;
            }
            for (int i = 0; i < Beam.BeamTempSupports.NumberOfChildren; i++)
            {
                TemporarySupport support = (TemporarySupport)Beam.BeamTempSupports[i];
                data[0] = index2 + 1;
                data[1] = support.Position.X / 1000;
                data[2] = 0;
                data[3] = 1;
                data[4] = support.Dx ? 1 : 0;
                data[5] = support.Dy ? 1 : 0;
                data[6] = support.Rz ? 1 : 0;
                supData.Tables["Data"].Rows.Add(data);
                index2++;
            }
        }
        /// <summary>
        /// Composite beam data with one Labels row and one Data row. EDGE_BEAM and MID_BEAM map to
        /// their own names, and any other placement gets the name for four or more identical
        /// secondary beams. Any roof-or-floor value other than FLOOR is shown as roof.
        /// </summary>
        private void CreateCompositeBeamData(EC4XtraReport report, int index, int index1)
        {
            CompositeBeamDataReport cbDataRep = report.GetCompositeBeamDataSubReport().ReportSource as CompositeBeamDataReport;
            DataSet cbData = (DataSet)cbDataRep.DataSource;

            Object[] cbDataStage = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_COMPOSITE_BEAM_DATA"));
            cbDataStage[0] = name;
            cbData.Tables["Header"].Rows.Add(cbDataStage);

            Object[] cbStartBeName = new Object[3];
            cbStartBeName[0] = localRcManager.GetString("ID_BE1");
            cbStartBeName[1] = localRcManager.GetString("ID_BE2");
            cbStartBeName[2] = localRcManager.GetString("ID_BEAM_POSITION");

            // Labels has three captions while Data has four values, so the floor-or-roof value has
            // no caption in this row.
            cbData.Tables["Labels"].Rows.Add(cbStartBeName);

            string pos = "";
            string floorOrRoof = "";

            if (Beam.Placement == BaseTypes.BEAM_PLACEMENT.EDGE_BEAM)
            {
                pos = publicRcManager.GetString("NAME_EDGE_BEAM");
            }
            else if (Beam.Placement == BaseTypes.BEAM_PLACEMENT.MID_BEAM)
            {
                pos = publicRcManager.GetString("NAME_MID_BEAM");
            }
            else
            {
                pos = publicRcManager.GetString("NAME_MID_BEAM_ON_FLOOR_WITH_4_OR_MORE_IDENTICAL_SECONDARY_BEAMS");
            }

            if (Beam.Roof_Or_Floor == BaseTypes.ROOF_OR_FLOOR.FLOOR)
            {
                floorOrRoof = publicRcManager.GetString("NAME_FLOOR");
            }
            else
            {
                floorOrRoof = publicRcManager.GetString("NAME_ROOF");
            }

            Object[] cbData1 = new Object[4];
            cbData1[0] = Beam.Concretebe1;
            cbData1[1] = Beam.Concretebe2;
            cbData1[2] = pos;
            cbData1[3] = floorOrRoof;
            cbData.Tables["Data"].Rows.Add(cbData1);
        }
        /// <summary>
        /// Material characteristics. A header row holds the section title and the steel and
        /// concrete captions. It is followed by a 15-column Labels row and a 15-column Data row
        /// whose positions pair each caption with its value, so both lists must change together.
        /// </summary>
        private void CreateMaterialCharacteristics(EC4XtraReport report, int index, int index1)
        {
            MaterialCharacteristicsReport materialCharRep = report.GetMaterialCharaSubReport().ReportSource as MaterialCharacteristicsReport;
            DataSet materialData = (DataSet)materialCharRep.DataSource;

            Object[] materialCharHeader = new Object[3];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_MATERIAL_CHARACTERISTICS"));
            materialCharHeader[0] = name;
            materialCharHeader[1] = localRcManager.GetString("ID_STEEL");
            materialCharHeader[2] = localRcManager.GetString("ID_CONCRETE");
            materialData.Tables["Header"].Rows.Add(materialCharHeader);

            Object[] labels = new Object[15];
            labels[0] = localRcManager.GetString("ID_STEEL_QUALITY");
            labels[1] = localRcManager.GetString("ID_STEEL_AT");
            labels[2] = localRcManager.GetString("ID_STEEL_DENSITY_R");
            labels[3] = localRcManager.GetString("ID_POISON_V");
            labels[4] = localRcManager.GetString("ID_STEEL_E");
            labels[5] = localRcManager.GetString("ID_STEEL_G");
            labels[6] = localRcManager.GetString("ID_STEEL_QUALITY_REINFO");
            labels[7] = localRcManager.GetString("ID_STEEL_QUALITY_IRON_SHEET");
            labels[8] = localRcManager.GetString("ID_CONCRETE_QUALITY");
            labels[9] = localRcManager.GetString("ID_CONNECTORS_QUALITY");
            labels[10] = localRcManager.GetString("ID_CONCRETE_RC");
            labels[11] = localRcManager.GetString("ID_CONCRETE_AT");
            labels[12] = localRcManager.GetString("ID_LIGHT_CONCRETE_AT");
            labels[13] = localRcManager.GetString("ID_VC_ELASTIC_DEFORMATIONS");
            labels[14] = localRcManager.GetString("ID_VC_CRACKED_CONCRETE");
            materialData.Tables["Labels"].Rows.Add(labels);

            Object[] data = new Object[15];
            data[0] = Beam.Materials.SectionSteelGrade;
            data[1] = Beam.Materials.SteelalphaT;
            data[2] = Beam.Materials.Steelrho;
            data[3] = Beam.Materials.Steelni;
            data[4] = Beam.Materials.SteelE;
            data[5] = Beam.Materials.GetSteelG();
            data[6] = Beam.Materials.ConcreteReinforcingSteelGrade;
            data[7] = Beam.Materials.ConcreteSteelSheetingSteelGrade;
            data[8] = Beam.Materials.ConcreteStrengthClass;
            data[9] = Beam.Materials.ConnectorSteelGradefsk;
            data[10] = Beam.Materials.Concreterhoc;
            data[11] = Beam.Materials.ConcretealphaTnw;
            data[12] = Beam.Materials.ConcretealphaTlw;
            data[13] = Beam.Materials.ConcreteElasticVc;
            data[14] = Beam.Materials.ConcreteCrackedVc;
            materialData.Tables["Data"].Rows.Add(data);
        }
        /// <summary>
        /// Fills the visible section subsections in the same order and with the same numbering as
        /// CreateContentSections.
        /// </summary>
        private void CreateSection(EC4XtraReport report, int index)
        {
            int index1 = 1;
            if (ReportVisibility.SecVisibility.ShowCooparatingWidth)
            {
                CreateCooperatingWidth(report, index, index1);
                index1++;
            }
            if (ReportVisibility.SecVisibility.ShowStiffeners)
            {
                CreateStiffeners(report, index, index1);
                index1++;
            }
            if (ReportVisibility.SecVisibility.ShowSectionGeometry)
            {
                CreateSectionsGeometry(report, index, index1);
                index1++;
            }
            if (ReportVisibility.SecVisibility.ShowSectionProperties)
            {
                CreateSectionsProperties(report, index, index1);
                index1++;
            }
        }
        /// <summary>
        /// One row per meshed member: start and end node coordinates, the section name, and three
        /// effective widths (EFW1, EFW2_Left, EFW2_Right). The coordinates and widths are scaled by
        /// 1/1000. Records are read by member position, so m_efw.Records must line up with
        /// MeshedModel.Members.
        /// </summary>
        private void CreateCooperatingWidth(EC4XtraReport report, int index, int index1)
        {
            CooperatingWidthReport ecwReport = report.GetCooperatinWidthSubReport().ReportSource as CooperatingWidthReport;
            DataSet effData = (DataSet)ecwReport.DataSource;

            Object[] coopWhName = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_COOPERATING_WIDTH"));
            coopWhName[0] = name;
            effData.Tables["Header"].Rows.Add(coopWhName);

            Object[] effDataHeader = new Object[6];
            effDataHeader[0] = localRcManager.GetString("ID_POSITION_START");
            effDataHeader[1] = localRcManager.GetString("ID_POSITION_END");
            effDataHeader[2] = localRcManager.GetString("ID_SECTION");
            effDataHeader[3] = localRcManager.GetString("ID_COOP_WIDTH1");
            effDataHeader[4] = localRcManager.GetString("ID_COOP_WIDTH2");
            effDataHeader[5] = localRcManager.GetString("ID_COOP_WIDTH3");
            effData.Tables["TableHeader"].Rows.Add(effDataHeader);

            Object[] data = new Object[6];
            for (int i = 0; i < Beam.MeshedModel.Members.Length; i++)
            {
                Meshed_Data_Structure.Member member = Beam.MeshedModel.Members[i];
                data[0] = member.StartNode.Coordinate / 1000;
                data[1] = member.EndNode.Coordinate / 1000;
                // member.Section is used as an index into the meshed model's section list.
                data[2] = Beam.MeshedModel.Sections[member.Section].Name;
                data[3] = m_efw.Records[i].EFW1 / 1000;
                data[4] = m_efw.Records[i].EFW2_Left / 1000;
                data[5] = m_efw.Records[i].EFW2_Right / 1000;
                effData.Tables["Data"].Rows.Add(data);
            }
        }
        /// <summary>
        /// Stiffeners block. It writes a Labels row, then a LabelsData row with thickness and width
        /// from web left unscaled, then one numbered row per stiffener position scaled by 1/1000.
        /// The first column of StiffenerTable must hold a boxed double, or the unboxing cast
        /// throws.
        /// </summary>
        private void CreateStiffeners(EC4XtraReport report, int index, int index1)
        {
            StiffenersReport stiffReport = report.GetStiffenersSubReport().ReportSource as StiffenersReport;
            DataSet stiffData = (DataSet)stiffReport.DataSource;

            Object[] stiffStage = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_STIFFENERS"));
            stiffStage[0] = name;
            stiffData.Tables["Header"].Rows.Add(stiffStage);

            Object[] stiffHeader = new Object[3];
            stiffHeader[0] = localRcManager.GetString("ID_GENERAL_STIFFENERS_DATA");
            stiffHeader[1] = localRcManager.GetString("ID_THICKNESS");
            stiffHeader[2] = localRcManager.GetString("ID_WIDTH_FROM_WEB");
            stiffData.Tables["Labels"].Rows.Add(stiffHeader);

            Object[] labelsMoment = new Object[2];
            labelsMoment[0] = Beam.Stiffeners.Thickness;
            labelsMoment[1] = Beam.Stiffeners.WidthFromWeb;
            stiffData.Tables["LabelsData"].Rows.Add(labelsMoment);

            Object[] dataHeader = new Object[2];
            dataHeader[0] = localRcManager.GetString("ID_NO");
            dataHeader[1] = localRcManager.GetString("ID_POSITION");
            stiffData.Tables["TableHeader"].Rows.Add(dataHeader);

            Object[] data = new Object[2];
            for (int i = 0; i < Beam.Stiffeners.StiffenerTable.Rows.Count; i++)
            {
                double position = (double)Beam.Stiffeners.StiffenerTable.Rows[i].ItemArray[0];
                data[0] = i + 1;
                data[1] = position / 1000;
                stiffData.Tables["Data"].Rows.Add(data);
            }
        }
        /// <summary>
        /// Section geometry. The shared caption rows are written once, then one group of rows per
        /// distinct section. helper records the section IDs already written, so a section used by
        /// several regions appears once, keyed by the index of the first region that uses it. For
        /// example, regions using sections A, B, A produce entries keyed 0 and 1 only.
        /// </summary>
        private void CreateSectionsGeometry(EC4XtraReport report, int index, int index1)
        {
            SectionGeometryReport sectionGeomReport = report.GetSectionGeomSubReport().ReportSource as SectionGeometryReport;
            DataSet sectionData = (DataSet)sectionGeomReport.DataSource;

            Object[] sectionStage = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_SECTION_GEOM"));
            sectionStage[0] = name;
            sectionData.Tables["Header"].Rows.Add(sectionStage);

            CreateSectionsDataLabels(sectionData);
            CreateSectionsTableHeaders(sectionData);
            IronSheetDataLabels(sectionData);

            Object[] data = new Object[2];

            ArrayList helper = new ArrayList();

            for (int i = 0; i < Beam.SectionRegions.NumberOfChildren; i++)
            {
                SectionRegion region = (SectionRegion)Beam.SectionRegions[i];
                // The lookup runs before the duplicate test, so every region's Section_ID must
                // resolve in Construction.Sections, even if that section was already written.
                SectionType sec = (SectionType)Construction.Sections[region.Section_ID];

                if (!helper.Contains(region.Section_ID))
                {
                    helper.Add(region.Section_ID);
                    // This region index is the key repeated in every detail table below: column 0
                    // for most tables and column 13 for welded data. It ties a section's rows
                    // together across tables.
                    data[0] = i;
                    data[1] = sec.ID;
                    sectionData.Tables["Data"].Rows.Add(data);
                    // Steel, concrete and reinforcement rows are always written. Standard, welded,
                    // prefab and iron-sheet rows are written only when the section type or
                    // construction method matches.
                    CreateSteelData(sectionData, sec, i);
                    CreateStandardData(sectionData, sec, i);
                    CreateWeldedData(sectionData, sec, i);
                    CreateConcreteData(sectionData, sec, i);
                    CreatePrefabData(sectionData, sec, i);
                    CreateIronSheetData(sectionData, sec, i);
                    CreateReinfData(sectionData, sec, i);
                }
            }
        }
        /// <summary>
        /// Section properties at member boundaries, visited left to right. The sequence is: the
        /// right side of the first member's start; at each interior node, the left side of the
        /// previous member and then the right side of the next; and finally the left side of the
        /// last member's end. Three members give ids 0 to 5. A position is printed only when its
        /// tables differ from the last printed ones.
        /// </summary>
        private void CreateSectionsProperties(EC4XtraReport report, int index, int index1)
        {
            SectionPropertiesReport secPropRep = report.GetSectionPropertiesSubReport().ReportSource as SectionPropertiesReport;
            DataSet secPropData = (DataSet)secPropRep.DataSource;

            Object[] secPropName = new Object[4];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_SECTION_PROPERTIES"));
            secPropName[0] = name;
            secPropName[1] = localRcManager.GetString("ID_COOP_WIDTH1") + ":";
            secPropName[2] = localRcManager.GetString("ID_COOP_WIDTH_2") + ":";
            secPropName[3] = localRcManager.GetString("ID_POSITION") + ":";
            secPropData.Tables["Header"].Rows.Add(secPropName);

            Object[] tableHeaders = new Object[4];
            tableHeaders[0] = localRcManager.GetString("ID_COEFF_STEEL_CONCRETE");
            tableHeaders[1] = localRcManager.GetString("ID_AREA");
            tableHeaders[2] = localRcManager.GetString("ID_MOMENT_OF_INERTIA");
            tableHeaders[3] = localRcManager.GetString("ID_GRAVITY_CENTER");
            secPropData.Tables["TableHeaders"].Rows.Add(tableHeaders);

            int helperIndex = 0;
            // With no members there are no positions to visit, and the code below would read
            // Members[-1].
            if (Beam.MeshedModel.Members.Length == 0)
                return;

            Member member = Beam.MeshedModel.Members[0];
            // helperIndex is the row id shared by a Data row and its Results1 and Results2 rows.
            // It grows on every visit whether or not the row is printed, so the printed ids can
            // skip numbers.
            CreateRigthResults(secPropData, helperIndex, 0, member.StartNode.Coordinate);
            helperIndex++;

            // Each interior node gives two candidate rows at member i's start coordinate: left of
            // member i-1, then right of member i.
            for (int i = 1; i < Beam.MeshedModel.Members.Length; i++)
            {
                member = Beam.MeshedModel.Members[i];
                CreateLeftResults(secPropData, helperIndex, i - 1, member.StartNode.Coordinate);
                helperIndex++;
                CreateRigthResults(secPropData, helperIndex, i, member.StartNode.Coordinate);
                helperIndex++;
            }

            // The last member's end node closes the sequence with one left-side row.
            int ind = Beam.MeshedModel.Members.Length - 1;
            member = Beam.MeshedModel.Members[ind];
            CreateLeftResults(secPropData, helperIndex, ind, member.EndNode.Coordinate);
            // Cleared so that the next beam's first position is always printed, instead of being
            // compared with this beam's last tables.
            LastCoopWidth1Results = null;
            LastCoopWidth2Results = null;
        }
        /// <summary>
        /// Writes the left-side row for a member at pos. The row holds the position with the
        /// localized left marker, then EFW1 and EFW2_Right scaled by 1/1000, each formatted with
        /// three decimals, followed by the two property tables. For example, pos 4500 shows as 4.5
        /// with three decimals. The row is skipped when both tables equal the last printed ones.
        /// </summary>
        private void CreateLeftResults(DataSet data, int id, int member, double pos)
        {
            Object[] n = new Object[4];
            n[0] = id;
            double p = pos / 1000;
            n[1] = p.ToString("F3") + " " + localRcManager.GetString("ID_LEFT");
            double efw1 = m_efw.Records[member].EFW1 / 1000;
            n[2] = efw1.ToString("F3");
            double efw2 = m_efw.Records[member].EFW2_Right / 1000;
            n[3] = efw2.ToString("F3");
            object[,] table1 = CreateCoopWidth1LeftResults(data, member, id);
            object[,] table2 = CreateCoopWidth2LeftResults(data, member, id);

            bool same1 = false;
            bool same2 = false;
            // The comparison runs only after a previous position has been printed. Otherwise both
            // flags stay false and the row is written.
            if (LastCoopWidth1Results != null && LastCoopWidth2Results != null)
            {
                same1 = CompareSecProp(LastCoopWidth1Results, table1);
                same2 = CompareSecProp(LastCoopWidth2Results, table2);
            }
            // A change in either table prints the row and both tables, and both tables become the
            // new baseline for the next comparison.
            if (!same1 || !same2)
            {
                data.Tables["Data"].Rows.Add(n);

                LastCoopWidth1Results = table1;

                for (int k = 0; k < table1.GetLength(0); k++)
                {
                    data.Tables["Results1"].Rows.Add(new Object[] 
                { 
                    table1[k, 0], 
                    table1[k, 1], 
                    table1[k, 2], 
                    table1[k, 3], 
                    table1[k, 4] 
                });
                }

                LastCoopWidth2Results = table2;

                for (int k = 0; k < table2.GetLength(0); k++)
                {
                    data.Tables["Results2"].Rows.Add(new Object[] 
                { 
                    table2[k, 0], 
                    table2[k, 1], 
                    table2[k, 2], 
                    table2[k, 3], 
                    table2[k, 4] 
                });
                }            
            }
        }
        /// <summary>
        /// Mirror of CreateLeftResults for the right side of a member. It reads EFW2_Left and the
        /// Rigth property tables and applies the same skip-when-unchanged rule against the same
        /// baselines. Left and right rows are therefore compared with each other in visiting order.
        /// </summary>
        private void CreateRigthResults(DataSet data, int id, int member, double pos)
        {
            Object[] n = new Object[4];
            n[0] = id;
            double p = pos / 1000;
            n[1] = p.ToString("F3") + " " + localRcManager.GetString("ID_RIGHT");
            double efw1 = m_efw.Records[member].EFW1 / 1000;
            n[2] = efw1.ToString("F3");
            double efw2 = m_efw.Records[member].EFW2_Left / 1000;
            n[3] = efw2.ToString("F3");
            object[,] table1 = CreateCoopWidth1RigthResults(data, member, id);
            object[,] table2 = CreateCoopWidth2RigthResults(data, member, id);

            bool same1 = false;
            bool same2 = false;
            if (LastCoopWidth1Results != null && LastCoopWidth2Results != null)
            {
                same1 = true;
                same2 = true;
                same1 = CompareSecProp(LastCoopWidth1Results, table1);
                same2 = CompareSecProp(LastCoopWidth2Results, table2);
            }

            if (!same1 || !same2)
            {
                data.Tables["Data"].Rows.Add(n);

                LastCoopWidth1Results = table1;

                for (int k = 0; k < table1.GetLength(0); k++)
                {
                    data.Tables["Results1"].Rows.Add(new Object[] 
                { 
                    table1[k, 0], 
                    table1[k, 1], 
                    table1[k, 2], 
                    table1[k, 3], 
                    table1[k, 4] 
                });
                }

                LastCoopWidth2Results = table2;

                for (int k = 0; k < table2.GetLength(0); k++)
                {
                    data.Tables["Results2"].Rows.Add(new Object[] 
                { 
                    table2[k, 0], 
                    table2[k, 1], 
                    table2[k, 2], 
                    table2[k, 3], 
                    table2[k, 4] 
                });
                }
            }
        }

        /// <summary>
        /// Compares two property tables cell by cell, skipping column 0, which holds the row id and
        /// differs at every position. It returns false at the first unequal value, using exact
        /// double comparison. Loop bounds come from a, so rows of b beyond a's length are not
        /// examined, and b must be at least as large as a. Columns 1 to 4 must hold boxed doubles,
        /// or the casts throw.
        /// </summary>
        private bool CompareSecProp(object[,] a, object[,] b)
        {
            for (int i = 0; i < a.GetLength(0); i++)
            {
                for (int j = 1; j < a.GetLength(1); j++)
                {
                    double v1 = (double)a[i, j];
                    double v2 = (double)b[i, j];
                    if (v1 != v2)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds one row per M_Value of the member: id, M_Value, area scaled by 1/100, moment of
        /// inertia scaled by 1/10000, and the centroid ycg unscaled. For example, an area of 12500
        /// and an inertia of 3.2e8 become 125 and 32000. This left-side table reads the EFW_1_RIGHT
        /// fields.
        /// </summary>
        private object[,] CreateCoopWidth1LeftResults(DataSet data, int member, int id)
        {
            SECTION_PROPERTIES_REC[] secsProps = m_SectionProperties[member];
            Object[,] table = new Object[secsProps.Length, 5];
            for (int i = 0; i < secsProps.Length; i++)
            {
                Global_Classes.SECTION_PROPERTIES_REC secProps = secsProps[i];
                table[i, 0] = id;
                table[i, 1] = secProps.M_Value;
                table[i, 2] = secProps.EFW_1_RIGHT_A / 100;
                table[i, 3] = secProps.EFW_1_RIGHT_I / 10000;
                table[i, 4] = secProps.EFW_1_RIGHT_ycg;
            }
            return table;
        }
        /// <summary>
        /// Same layout as the width-1 table but built from the EFW_2_RIGHT fields. It is printed as
        /// Results2.
        /// </summary>
        private object[,] CreateCoopWidth2LeftResults(DataSet data, int member, int id)
        {
            SECTION_PROPERTIES_REC[] secsProps = m_SectionProperties[member];
            Object[,] table = new Object[secsProps.Length, 5];
            for (int i = 0; i < secsProps.Length; i++)
            {
                Global_Classes.SECTION_PROPERTIES_REC secProps = secsProps[i];
                table[i, 0] = id;
                table[i, 1] = secProps.M_Value;
                table[i, 2] = secProps.EFW_2_RIGHT_A / 100;
                table[i, 3] = secProps.EFW_2_RIGHT_I / 10000;
                table[i, 4] = secProps.EFW_2_RIGHT_ycg;
            }
            return table;
        }

        /// <summary>
        /// Right-side width-1 table, built from the EFW_1_LEFT fields with the same scaling as the
        /// left-side builders.
        /// </summary>
        private object[,] CreateCoopWidth1RigthResults(DataSet data, int member, int id)
        {
            SECTION_PROPERTIES_REC[] secsProps = m_SectionProperties[member];
            Object[,] table = new Object[secsProps.Length, 5];
            for (int i = 0; i < secsProps.Length; i++)
            {
                Global_Classes.SECTION_PROPERTIES_REC secProps = secsProps[i];
                table[i, 0] = id;
                table[i, 1] = secProps.M_Value;
                table[i, 2] = secProps.EFW_1_LEFT_A / 100;
                table[i, 3] = secProps.EFW_1_LEFT_I / 10000;
                table[i, 4] = secProps.EFW_1_LEFT_ycg;
            }
            return table;
        }
        /// <summary>
        /// Right-side width-2 table, built from the EFW_2_LEFT fields with the same scaling.
        /// </summary>
        private object[,] CreateCoopWidth2RigthResults(DataSet data, int member, int id)
        {
            SECTION_PROPERTIES_REC[] secsProps = m_SectionProperties[member];
            Object[,] table = new Object[secsProps.Length, 5];
            for (int i = 0; i < secsProps.Length; i++)
            {
                Global_Classes.SECTION_PROPERTIES_REC secProps = secsProps[i];
                table[i, 0] = id;
                table[i, 1] = secProps.M_Value;
                table[i, 2] = secProps.EFW_2_LEFT_A / 100;
                table[i, 3] = secProps.EFW_2_LEFT_I / 10000;
                table[i, 4] = secProps.EFW_2_LEFT_ycg;
            }
            return table;
        }

        /// <summary>
        /// Writes the twenty geometry captions as one DataLabels row. Each caption's position in
        /// the array picks its column.
        /// </summary>
        private void CreateSectionsDataLabels(DataSet data)
        {
            Object[] numbers = new Object[20];
            numbers[0] = localRcManager.GetString("ID_SECTION") + ":";
            numbers[1] = localRcManager.GetString("ID_CONCRETE_BOTH_SIDES");
            numbers[2] = localRcManager.GetString("ID_CONCRETE_BOTH_SIDES_WIDTH");
            numbers[3] = localRcManager.GetString("ID_STEEL");
            numbers[4] = localRcManager.GetString("ID_STANDARD_SECTION");
            numbers[5] = localRcManager.GetString("ID_WELDED_SECTION");
            numbers[6] = localRcManager.GetString("ID_IS_VARIABLE");
            numbers[7] = localRcManager.GetString("ID_CONCRETE");
            numbers[8] = localRcManager.GetString("ID_CONCRETE_THICKNESS");
            numbers[9] = localRcManager.GetString("ID_CONCRETE_CONSTRUCTION_METHOD");
            numbers[10] = localRcManager.GetString("ID_PREFAB_HEIGHT");
            numbers[11] = localRcManager.GetString("ID_REINF_POS_AS1");
            numbers[12] = localRcManager.GetString("ID_REINF_AS1");
            numbers[13] = localRcManager.GetString("ID_REINF_POS_AS2");
            numbers[14] = localRcManager.GetString("ID_REINF_AS2");
            numbers[15] = localRcManager.GetString("ID_REINF_POS_AT1");
            numbers[16] = localRcManager.GetString("ID_REINF_AT1");
            numbers[17] = localRcManager.GetString("ID_REINF_POS_AT2");
            numbers[18] = localRcManager.GetString("ID_REINF_AT2");
            numbers[19] = localRcManager.GetString("ID_REINF");
            data.Tables["DataLabels"].Rows.Add(numbers);
        }
        /// <summary>
        /// Column captions for the welded profile table: start data, end data, then H, tu, tl, bu,
        /// bl and tw. This is the dimension order CreateWeldedData writes for each profile.
        /// </summary>
        private void CreateSectionsTableHeaders(DataSet data)
        {
            Object[] numbers = new Object[8];
            numbers[0] = localRcManager.GetString("ID_SEC_START_DATA");
            numbers[1] = localRcManager.GetString("ID_SEC_END_DATA");
            numbers[2] = localRcManager.GetString("ID_SEC_H");
            numbers[3] = localRcManager.GetString("ID_SEC_TU");
            numbers[4] = localRcManager.GetString("ID_SEC_TL");
            numbers[5] = localRcManager.GetString("ID_SEC_BU");
            numbers[6] = localRcManager.GetString("ID_SEC_BL");
            numbers[7] = localRcManager.GetString("ID_SEC_TW");
            data.Tables["TableHeaders"].Rows.Add(numbers);
        }
        /// <summary>
        /// Writes the eleven iron-sheet captions as one IronSheetDataLabels row, with the height
        /// and web-thickness captions followed by a colon.
        /// </summary>
        private void IronSheetDataLabels(DataSet data)
        {
            Object[] numbers = new Object[11];
            numbers[0] = localRcManager.GetString("ID_IRON_SHEET_DIMS");
            numbers[1] = localRcManager.GetString("ID_SEC_H") + ":";
            numbers[2] = localRcManager.GetString("ID_SEC_TW") + ":";
            numbers[3] = localRcManager.GetString("ID_IRON_SHEET_BWC");
            numbers[4] = localRcManager.GetString("ID_IRON_SHEET_BWE");
            numbers[5] = localRcManager.GetString("ID_IRON_SHEET_T");
            numbers[6] = localRcManager.GetString("ID_IRON_SHEET_CONT");
            numbers[7] = localRcManager.GetString("ID_IRON_SHEET_ORIENTATION");
            numbers[8] = localRcManager.GetString("ID_IRON_SHEET_BEAM_CONN");
            numbers[9] = localRcManager.GetString("ID_IRON_SHEET_BEAM_BOLT_CONN");
            numbers[10] = localRcManager.GetString("ID_IRON_SHEET_BEAM_OPENINGS");

            data.Tables["IronSheetDataLabels"].Rows.Add(numbers);
        }
        /// <summary>
        /// Written for every distinct section: the key, concrete on sides as 1 or 0, and the side
        /// width.
        /// </summary>
        private void CreateSteelData(DataSet data, SectionType sec, int id)
        {
            Object[] numbers = new Object[3];
            numbers[0] = id;
            numbers[1] = sec.HaveConcreteOnSides ? 1 : 0;
            numbers[2] = sec.ConcreteOnSidesWidth;

            data.Tables["SteelData"].Rows.Add(numbers);

        }
        /// <summary>
        /// Only standard sections get this row. Their start profile is cast to a database profile,
        /// so a STANDARD section with another profile type throws.
        /// </summary>
        private void CreateStandardData(DataSet data, SectionType sec, int id)
        {

            if (sec.Type == BaseTypes.SECTION_TYPE.STANDARD)
            {
                Object[] numbers = new Object[3];
                SectionProfileFromDB profile = (SectionProfileFromDB)sec.ProfileStart;
                numbers[0] = id;
                numbers[1] = profile.Type;
                numbers[2] = profile.Category;

                data.Tables["StandardData"].Rows.Add(numbers);
            }
        }
        /// <summary>
        /// Welded sections record start and end profiles in one row, with the key in the last
        /// column. IsVariable is written as 1 or 0, and both profiles' dimensions are written
        /// whatever its value.
        /// </summary>
        private void CreateWeldedData(DataSet data, SectionType sec, int id)
        {
            if (sec.Type == BaseTypes.SECTION_TYPE.WELDED)
            {
                Object[] numbers = new Object[14];
                SectionProfileWelded profile1 = (SectionProfileWelded)sec.ProfileStart;
                SectionProfileWelded profile2 = (SectionProfileWelded)sec.ProfileEnd;

                numbers[0] = sec.IsVariable ? 1 : 0;
                numbers[1] = profile1.H;
                numbers[2] = profile1.tu;
                numbers[3] = profile1.tl;
                numbers[4] = profile1.bu;
                numbers[5] = profile1.bl;
                numbers[6] = profile1.tw;
                numbers[7] = profile2.H;
                numbers[8] = profile2.tu;
                numbers[9] = profile2.tl;
                numbers[10] = profile2.bu;
                numbers[11] = profile2.bl;
                numbers[12] = profile2.tw;
                numbers[13] = id;

                data.Tables["WeldedData"].Rows.Add(numbers);
            }
        }
        /// <summary>
        /// Written for every distinct section: the key, concrete height and the localized
        /// construction method.
        /// </summary>
        private void CreateConcreteData(DataSet data, SectionType sec, int id)
        {
            Object[] numbers = new Object[3];
            numbers[0] = id;
            numbers[1] = sec.ConcreteHeight;
            numbers[2] = this.GetConstructionMethod(sec.ConcreteConstructionMethod);
            data.Tables["ConcreteData"].Rows.Add(numbers);
        }
        /// <summary>
        /// An extra row only for sections on a prefabricated concrete base, holding hp.
        /// </summary>
        private void CreatePrefabData(DataSet data, SectionType sec, int id)
        {
            if (sec.ConcreteConstructionMethod == BaseTypes.CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
            {
                Object[] numbers = new Object[2];
                numbers[0] = id;
                numbers[1] = sec.PrefabC_hp;
                data.Tables["PrefabConcreteBase"].Rows.Add(numbers);
            }
        }
        /// <summary>
        /// Iron-sheet row, written only for the IRON_SHEET method. Booleans become 1 or 0, and the
        /// enum settings become localized names through the helpers below.
        /// </summary>
        private void CreateIronSheetData(DataSet data, SectionType sec, int id)
        {
            if (sec.ConcreteConstructionMethod == BaseTypes.CONSTRUCTION_METHOD.IRON_SHEET)
            {
                Object[] numbers = new Object[11];
                numbers[0] = id;
                numbers[1] = sec.ISheet_H;
                numbers[2] = sec.ISheet_tw;
                numbers[3] = sec.ISheet_bwc;
                numbers[4] = sec.ISheet_bwe;
                numbers[5] = sec.ISheet_t;
                numbers[6] = sec.IronSheetIsContinuous ? 1 : 0;
                numbers[7] = GetIronSheetOrienation(sec.IronSheetOrientation);
                numbers[8] = GetBeamIronSheetConnection(sec.BeamIronSheetConnection);
                numbers[9] = GetConnectorAndBeamWelding(sec.ConnectorAndBeamWelding);
                numbers[10] = GetSheetContiniuity(sec.ISheetContinuity);

                data.Tables["IronSheetData"].Rows.Add(numbers);
            }
        }
        /// <summary>
        /// Reinforcement row, written for every distinct section: position and area pairs for As1,
        /// As2, At1 and At2.
        /// </summary>
        private void CreateReinfData(DataSet data, SectionType sec, int id)
        {
            Object[] numbers = new Object[9];
            numbers[0] = id;
            numbers[1] = sec.Armature1Pos;
            numbers[2] = sec.ArmatureAs1;
            numbers[3] = sec.Armature2Pos;
            numbers[4] = sec.ArmatureAs2;
            numbers[5] = sec.ArmatureT1Pos;
            numbers[6] = sec.ArmatureAt1;
            numbers[7] = sec.ArmatureT2Pos;
            numbers[8] = sec.ArmatureAt2;
            data.Tables["ReinfData"].Rows.Add(numbers);
        }
        /// <summary>
        /// Maps the construction method to its name. Any value other than TRADITIONAL or
        /// PREFAB_CONCRETE_BASE gets the iron-sheet name.
        /// </summary>
        private string GetConstructionMethod(BaseTypes.CONSTRUCTION_METHOD method)
        {
            string s = "";
            if (method == BaseTypes.CONSTRUCTION_METHOD.TRADITIONAL)
            {
                s = localRcManager.GetString("ID_TRADITIONAL");
            }
            else if (method == BaseTypes.CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
            {
                s = localRcManager.GetString("ID_PREFAB_CONCRETE_BASE");
            }
            else
            {
                s = localRcManager.GetString("ID_IRON_SHEET");
            }
            return s;
        }
        /// <summary>
        /// LONGITUDINAL reads the shared resources. Every other orientation gets the transversal
        /// name from the local resources.
        /// </summary>
        private string GetIronSheetOrienation(BaseTypes.ORIENTATION orient)
        {
            string s = "";
            if (orient == BaseTypes.ORIENTATION.LONGITUDINAL)
            {
                s = publicRcManager.GetString("NAME_LONGITUDINAL");
            }
            else
            {
                s = localRcManager.GetString("NAME_TRANSVERSAL");
            }
            return s;
        }
        /// <summary>
        /// ON_EACH_STIFFENER reads the shared resources. Any other value gets the
        /// every-other-stiffener name from the local resources.
        /// </summary>
        private string GetBeamIronSheetConnection(BaseTypes.BEAM_AND_IRON_SHEET_CONNECTION conn)
        {
            string s = "";
            if (conn == BaseTypes.BEAM_AND_IRON_SHEET_CONNECTION.ON_EACH_STIFFENER)
            {
                s = publicRcManager.GetString("NAME_EVERY_STIFFENER");
            }
            else
            {
                s = localRcManager.GetString("NAME_EVERY_OTHER_STIFFENER");
            }
            return s;
        }
        /// <summary>
        /// DIRECT reads the shared resources. Any other value gets the through-iron-sheet name from
        /// the local resources.
        /// </summary>
        private string GetConnectorAndBeamWelding(BaseTypes.CONNECTOR_AND_BEAM_WELDING conn)
        {
            string s = "";
            if (conn == BaseTypes.CONNECTOR_AND_BEAM_WELDING.DIRECT)
            {
                s = publicRcManager.GetString("NAME_DIRECT");
            }
            else
            {
                s = localRcManager.GetString("NAME_THROUGH_IRON_SHEET");
            }
            return s;
        }
        /// <summary>
        /// The first listed continuity value has its own shared name. Every other value gets the
        /// second shared name.
        /// </summary>
        private string GetSheetContiniuity(BaseTypes.IRON_SHEET_CONTINUITY cont)
        {
            string s = "";
            if (cont == BaseTypes.IRON_SHEET_CONTINUITY.SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS)
            {
                s = publicRcManager.GetString("NAME_SSOCOTO");
            }
            else
            {
                s = publicRcManager.GetString("NAME_COTOMO");
            }
            return s;
        }
        /// <summary>
        /// Fills loads data and combinations as index.1 and index.2, skipping hidden parts exactly
        /// as CreateContentLoads does.
        /// </summary>
        private void CreateLoads(EC4XtraReport report, int index)
        {
            int index1 = 1;

            if (ReportVisibility.LoadVisibility.ShowLoadsData)
            {
                CreateLoadsData(report, index, index1);
                index1++;
            }
            if (ReportVisibility.LoadVisibility.ShowCombinationsData)
            {
                CreateCombinationsData(report, index, index1);
                index1++;
            }
        }
        /// <summary>
        /// Writes one Data row per loading case, keyed by its zero-based position. Each case is
        /// followed by its concentrated, distributed, moment, shrinkage and temperature rows, which
        /// carry the same key. The heading, column captions and case captions are added after all
        /// cases.
        /// </summary>
        private void CreateLoadsData(EC4XtraReport report, int index, int index1)
        {
            LoadsDataReport loadsRep = report.GetLoadsDataSubReport().ReportSource as LoadsDataReport;
            DataSet loadsData = (DataSet)loadsRep.DataSource;

            Object[] lc = new Object[4];

            for (int i = 0; i < Beam.BeamLoadingCases.NumberOfChildren; i++)
            {
                EC4_Beam.Construction_Data_Structure.Composite_Children.LoadingCase loadCase = (EC4_Beam.Construction_Data_Structure.Composite_Children.LoadingCase)Beam.BeamLoadingCases[i];
                lc[0] = i;
                lc[1] = loadCase.Name;
                lc[2] = GetLoadType(loadCase.LoadType);
                lc[3] = GetLoadPhase(loadCase.LoadApplicationPhase);
                loadsData.Tables["Data"].Rows.Add(lc);

                CreateConcentratesLoads(loadsData, loadCase, i);
                CreateDistributedLoads(loadsData, loadCase, i);
                CreateConcentratesMoments(loadsData, loadCase, i);
                CreateShrinkageLoads(loadsData, loadCase, i);
                CreateTemperatureLoads(loadsData, loadCase, i);
            }

            Object[] lcName = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_LOADS_DATA"));
            lcName[0] = name;
            loadsData.Tables["Header"].Rows.Add(lcName);

            CreateTableHeaders(loadsData);
            Object[] labels = new Object[3];
            labels[0] = localRcManager.GetString("ID_LOAD_CASE_NAME");
            labels[1] = localRcManager.GetString("ID_LOAD_CASE_TYPE");
            labels[2] = localRcManager.GetString("ID_LOAD_APP_PHASE");
            loadsData.Tables["DataLabels"].Rows.Add(labels);

        }
        /// <summary>
        /// Caption rows for the five load tables. Each row starts with the block title, then gives
        /// the column captions in the order the matching Create method writes values after the key.
        /// </summary>
        private void CreateTableHeaders(DataSet data)
        {
            Object[] conc = new Object[4];
            conc[0] = localRcManager.GetString("ID_CONCENTRATED_LOADS");
            conc[1] = localRcManager.GetString("ID_NAME");
            conc[2] = localRcManager.GetString("ID_POSITION");
            conc[3] = localRcManager.GetString("ID_FORCE");
            data.Tables["ConcentratedHeaders"].Rows.Add(conc);

            Object[] dist = new Object[6];
            dist[0] = localRcManager.GetString("ID_DISTRIBUTED_LOADS");
            dist[1] = localRcManager.GetString("ID_NAME");
            dist[2] = localRcManager.GetString("ID_POSITION_A");
            dist[3] = localRcManager.GetString("ID_POSITION_B");
            dist[4] = localRcManager.GetString("ID_FORCE_A");
            dist[5] = localRcManager.GetString("ID_FORCE_B");
            data.Tables["DistributedHeaders"].Rows.Add(dist);

            Object[] moment = new Object[4];
            moment[0] = localRcManager.GetString("ID_CONCENTRATED_MOMENT_Z");
            moment[1] = localRcManager.GetString("ID_NAME");
            moment[2] = localRcManager.GetString("ID_POSITION");
            moment[3] = localRcManager.GetString("ID_MOMENT_Z");
            data.Tables["ConcentratedMomentsHeaders"].Rows.Add(moment);

            Object[] shrink = new Object[5];
            shrink[0] = localRcManager.GetString("ID_SHRINKAGE");
            shrink[1] = localRcManager.GetString("ID_NAME");
            shrink[2] = localRcManager.GetString("ID_POSITION_A");
            shrink[3] = localRcManager.GetString("ID_POSITION_B");
            shrink[4] = localRcManager.GetString("ID_E_SHR");
            data.Tables["ShrinkageHeaders"].Rows.Add(shrink);

            Object[] temp = new Object[5];
            temp[0] = localRcManager.GetString("ID_TEMPERATURE_LOADS");
            temp[1] = localRcManager.GetString("ID_NAME");
            temp[2] = localRcManager.GetString("ID_POSITION_A");
            temp[3] = localRcManager.GetString("ID_POSITION_B");
            temp[4] = localRcManager.GetString("ID_TEMPERATURE");
            data.Tables["TemperatureHeaders"].Rows.Add(temp);
        }
        /// <summary>
        /// Position and intensity are both scaled by 1/1000, so an intensity of 15000 becomes 15.
        /// </summary>
        private void CreateConcentratesLoads(DataSet data, EC4_Beam.Construction_Data_Structure.Composite_Children.LoadingCase lc, int id)
        {
            Object[] force = new Object[4];

            for (int i = 0; i < lc.Concentrated.NumberOfChildren; i++)
            {
                ConcentratedLoad load = (ConcentratedLoad)lc.Concentrated[i];
                force[0] = id;
                force[1] = load.Name;
                force[2] = load.Position.X / 1000;
                force[3] = load.Intensity / 1000;
                data.Tables["Concentrated"].Rows.Add(force);
            }
        }
        /// <summary>
        /// Start and end come from position and length: X 2000 and length 3000 give 2 and 5. The
        /// two intensities, Height1 and Height2, are written unscaled.
        /// </summary>
        private void CreateDistributedLoads(DataSet data, EC4_Beam.Construction_Data_Structure.Composite_Children.LoadingCase lc, int id)
        {
            Object[] distrib = new Object[6];

            for (int i = 0; i < lc.Distributed.NumberOfChildren; i++)
            {
                DistributedLoad load = (DistributedLoad)lc.Distributed[i];
                distrib[0] = id;
                distrib[1] = load.Name;
                distrib[2] = load.Position.X / 1000;
                distrib[3] = (load.Position.X + load.Length) / 1000;
                distrib[4] = load.Height1;
                distrib[5] = load.Height2;

                data.Tables["Distributed"].Rows.Add(distrib);
            }
        }
        /// <summary>
        /// The moment is scaled by 1/1000000 (25000000 becomes 25), while the position is scaled by
        /// 1/1000.
        /// </summary>
        private void CreateConcentratesMoments(DataSet data, EC4_Beam.Construction_Data_Structure.Composite_Children.LoadingCase lc, int id)
        {
            Object[] moment = new Object[4];

            for (int i = 0; i < lc.MomentZ.NumberOfChildren; i++)
            {
                MomentZ mom = (MomentZ)lc.MomentZ[i];
                moment[0] = id;
                moment[1] = mom.Name;
                moment[2] = mom.Position.X / 1000;
                moment[3] = mom.Moment / 1000000;
                data.Tables["ConcentratedMoments"].Rows.Add(moment);
            }
        }
        /// <summary>
        /// The shrinkage span comes from position and length scaled by 1/1000. The strain Eps is
        /// written unscaled.
        /// </summary>
        private void CreateShrinkageLoads(DataSet data, EC4_Beam.Construction_Data_Structure.Composite_Children.LoadingCase lc, int id)
        {
            Object[] shrink = new Object[5];

            for (int i = 0; i < lc.Shrinkage.NumberOfChildren; i++)
            {
                Shrinkage shr = (Shrinkage)lc.Shrinkage[i];
                shrink[0] = id;
                shrink[1] = shr.Name;
                shrink[2] = shr.Position.X / 1000;
                shrink[3] = (shr.Position.X + shr.Length) / 1000;
                shrink[4] = shr.Eps;
                data.Tables["Shrinkage"].Rows.Add(shrink);
            }
        }
        /// <summary>
        /// The temperature span is built like the shrinkage span, and the temperature value is
        /// written unscaled.
        /// </summary>
        private void CreateTemperatureLoads(DataSet data, EC4_Beam.Construction_Data_Structure.Composite_Children.LoadingCase lc, int id)
        {
            Object[] temp = new Object[5];

            for (int i = 0; i < lc.Temperature.NumberOfChildren; i++)
            {
                Temperature t = (Temperature)lc.Temperature[i];
                temp[0] = id;
                temp[1] = t.Name;
                temp[2] = t.Position.X / 1000;
                temp[3] = (t.Position.X + t.Length) / 1000;
                temp[4] = t.TemperatureValue;
                data.Tables["Temperature"].Rows.Add(temp);
            }
        }

        /// <summary>
        /// Maps each load type to its shared name. A value outside the eight listed returns an
        /// empty string.
        /// </summary>
        private string GetLoadType(BaseTypes.LOAD_TYPE lt)
        {
            string str = "";
            if (lt == BaseTypes.LOAD_TYPE.A)
            {
                str = publicRcManager.GetString("NAME_LOAD_TYPE_A");
            }
            else if (lt == BaseTypes.LOAD_TYPE.G)
            {
                str = publicRcManager.GetString("NAME_LOAD_TYPE_G");
            }
            else if (lt == BaseTypes.LOAD_TYPE.Q)
            {
                str = publicRcManager.GetString("NAME_LOAD_TYPE_Q");
            }
            else if (lt == BaseTypes.LOAD_TYPE.S)
            {
                str = publicRcManager.GetString("NAME_LOAD_TYPE_S");
            }
            else if (lt == BaseTypes.LOAD_TYPE.Qser)
            {
                str = publicRcManager.GetString("NAME_LOAD_TYPE_QSER");
            }
            else if (lt == BaseTypes.LOAD_TYPE.W)
            {
                str = publicRcManager.GetString("NAME_LOAD_TYPE_W");
            }
            else if (lt == BaseTypes.LOAD_TYPE.Sn)
            {
                str = publicRcManager.GetString("NAME_LOAD_TYPE_SN");
            }
            else if (lt == BaseTypes.LOAD_TYPE.T)
            {
                str = publicRcManager.GetString("NAME_LOAD_TYPE_T");
            }
            return str;
        }
        /// <summary>
        /// Any phase other than BEFORE_CONCRETE_APPLICATION gets the after-concrete-application
        /// name.
        /// </summary>
        private string GetLoadPhase(BaseTypes.LOAD_APPLICATION_PHASE lp)
        {
            string str;
            if (lp == BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
            {
                str = publicRcManager.GetString("NAME_BEFORE_CONCRETE_APPLICATION");
            }
            else
            {
                str = publicRcManager.GetString("NAME_AFTER_CONCRETE_APPLICATION");
            }
            return str;
        }
        /// <summary>
        /// Writes the combinations heading, then SLS as sub-number 1 and ULS as 2, in the same
        /// order CreateContentLoads lists them.
        /// </summary>
        private void CreateCombinationsData(EC4XtraReport report, int index, int index1)
        {
            CombinationsDataReport ultReportA = report.GetCombinationDataSubReport().ReportSource as CombinationsDataReport;
            DataSet combData = (DataSet)ultReportA.DataSource;

            Object[] combHeader = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_COMBINATIONS_DATA"));
            combHeader[0] = name;
            combData.Tables["Header"].Rows.Add(combHeader);

            CreateCombinationsSLS(ultReportA, index, index1, 1);
            CreateCombinationsULS(ultReportA, index, index1, 2);

        }
        /// <summary>
        /// One row per SLS combination, numbered from 1, holding the generated formula and the
        /// combination's own name. The heading index.index1.index2 and the column captions follow.
        /// </summary>
        private void CreateCombinationsSLS(CombinationsDataReport report, int index, int index1, int index2)
        {
            CombinationsSLSReport ultReport = report.GetCombSLSSubReport().ReportSource as CombinationsSLSReport;
            DataSet combData = (DataSet)ultReport.DataSource;

            Object[] argh = new Object[3];
            for (int i = 0; i < Beam.BeamSLSCombinations.NumberOfChildren; i++)
            {
                Combination comb = (Combination)Beam.BeamSLSCombinations[i];
                argh[0] = i + 1;
                argh[1] = GetCombinationName(comb);
                argh[2] = comb.Name;
                combData.Tables["Data"].Rows.Add(argh);
            }

            Object[] ultName = new Object[1];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_COMBINATIONS_SLS"));
            ultName[0] = name;
            combData.Tables["Header"].Rows.Add(ultName);
            Object[] ultHeader = new Object[3];
            ultHeader[0] = localRcManager.GetString("ID_NO");
            ultHeader[1] = localRcManager.GetString("ID_COMBINATIONS_NAME");
            ultHeader[2] = localRcManager.GetString("ID_COMBINATIONS_DESCRIPTION");
            combData.Tables["TableHeader"].Rows.Add(ultHeader);
        }
        /// <summary>
        /// Same as the SLS builder, but over the ULS combinations and passed sub-number 2.
        /// </summary>
        private void CreateCombinationsULS(CombinationsDataReport report, int index, int index1, int index2)
        {
            CombinationsULSReport ultReport = report.GetCombULSSubReport().ReportSource as CombinationsULSReport;
            DataSet combData = (DataSet)ultReport.DataSource;

            Object[] argh = new Object[3];
            for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                Combination comb = (Combination)Beam.BeamULSCombinations[i];
                argh[0] = i + 1;
                argh[1] = GetCombinationName(comb);
                argh[2] = comb.Name;
                combData.Tables["Data"].Rows.Add(argh);
            }

            Object[] ultName = new Object[1];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_COMBINATIONS_ULS"));
            ultName[0] = name;
            combData.Tables["Header"].Rows.Add(ultName);
            Object[] ultHeader = new Object[3];
            ultHeader[0] = localRcManager.GetString("ID_NO");
            ultHeader[1] = localRcManager.GetString("ID_COMBINATIONS_NAME");
            ultHeader[2] = localRcManager.GetString("ID_COMBINATIONS_DESCRIPTION");
            combData.Tables["TableHeader"].Rows.Add(ultHeader);
        }
        /// <summary>
        /// Builds a formula from the combination table, whose rows hold a load-case name in column
        /// 0 and a factor in column 1. Zero factors are left out. For example, rows (G, 1.35), (Q,
        /// 0), (W, 1.5) give "1.35*G + 1.5*W". An empty table, or one with only zero factors, gives
        /// an empty string. Factors are formatted with the current culture.
        /// </summary>
        private string GetCombinationName(Combination comb)
        {
            string s = "";
            for (int i = 0; i < comb.CombinationTable.Rows.Count; i++)
            {
                string c = (string)comb.CombinationTable.Rows[i].ItemArray[0];
                double d = (double)comb.CombinationTable.Rows[i].ItemArray[1];
                if (d != 0d)
                {
                    if (s == "")
                    {
                        s = string.Format("{0}*{1}", d, c);
                    }
                    else
                    {
                        string s1 = string.Format(" + {0}*{1}", d, c);
                        s += s1;
                    }
                }
            }
            return s;
        }
        /// <summary>
        /// Fills the ULS, fire and SLS checks as index.1, .2 and .3, skipping hidden ones exactly
        /// as CreateContentCheckResults does.
        /// </summary>
        private void CreateCheckResults(EC4XtraReport report, int index)
        {
            int index1 = 1;

            if (ReportVisibility.CheckResultVisibility.ShowChecksULS)
            {
                CreateCheckULS(report, index, index1);
                index1++;
            }
            if (ReportVisibility.CheckResultVisibility.ShowChecksULSFire)
            {
                CreateCheckULSFire(report, index, index1);
                index1++;
            }
            if (ReportVisibility.CheckResultVisibility.ShowChecksSLS)
            {
                CreateCheckSLS(report, index, index1);
                index1++;
            }
        }
        /// <summary>
        /// Writes the ULS heading, then bending and shear, lateral-torsional and shear connectors
        /// as sub-numbers 1 to 3.
        /// </summary>
        private void CreateCheckULS(EC4XtraReport report, int index, int index1)
        {
            CheckULSReport checkULSReport = report.GetCheckULSSubReport().ReportSource as CheckULSReport;
            DataSet uls = (DataSet)checkULSReport.DataSource;

            Object[] ulsHeader = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_CHECKS_ULS"));
            ulsHeader[0] = name;
            uls.Tables["Header"].Rows.Add(ulsHeader);

            CreateChecksBendingAndShear(checkULSReport, index, index1, 1);
            CreateChecksLateralTortional(checkULSReport, index, index1, 2);
            CreateShearBolts(checkULSReport, index, index1, 3);
        }
        /// <summary>
        /// Copies every bending and shear row. The coordinate is scaled by 1/1000, the three ratios
        /// are copied unchanged, the combination becomes text and the class an int. Those columns
        /// must hold boxed doubles and an int, or the casts throw.
        /// </summary>
        private void CreateChecksBendingAndShear(CheckULSReport report, int index, int index1, int index2)
        {
            CheckBendingAndShearReport bendReport = report.GetBendingAndShearSubReport().ReportSource as CheckBendingAndShearReport;
            DataSet data = (DataSet)bendReport.DataSource;

            Object[] row = new Object[6];
            for (int i = 0; i < m_bending_and_shear.Rows.Count; i++)
            {
                row = new Object[6];
                int j = i;
                row[0] = (double)m_bending_and_shear.Rows[j]["Coordinate"] / 1000;
                row[1] = (double)m_bending_and_shear.Rows[j]["Kappa"];
                row[2] = (double)m_bending_and_shear.Rows[j]["Delta"];
                row[3] = (double)m_bending_and_shear.Rows[j]["Kappa_Delta"];
                row[4] = m_bending_and_shear.Rows[j]["Combination"].ToString();
                row[5] = (int)m_bending_and_shear.Rows[j]["Class"];
                data.Tables["Data"].Rows.Add(row);
            }

            Object[] dataHeader = new Object[1];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_CHECKS_BEND_SHEAR"));
            dataHeader[0] = name;
            data.Tables["Header"].Rows.Add(dataHeader);

            Object[] tableHeader = new Object[7];
            tableHeader[0] = localRcManager.GetString("ID_CHECKS_BEN_SHEAR_LATER_TABLE_HEADER");
            tableHeader[1] = localRcManager.GetString("ID_POSITION");
            tableHeader[2] = localRcManager.GetString("ID_BENDING");
            tableHeader[3] = localRcManager.GetString("ID_SHEAR");
            tableHeader[4] = localRcManager.GetString("ID_BENDING_AND_SHEAR");
            tableHeader[5] = localRcManager.GetString("ID_COMBINATION");
            tableHeader[6] = localRcManager.GetString("ID_CLASS");
            data.Tables["TableHeader"].Rows.Add(tableHeader);

        }
        /// <summary>
        /// Lateral-torsional block. The Index row holds the key 1, which every data row repeats.
        /// Only the maximum envelope over all rows is written. The construction-phase and
        /// composite-phase openings follow, each with its side-support condition.
        /// </summary>
        private void CreateChecksLateralTortional(CheckULSReport report, int index, int index1, int index2)
        {
            CheckLateralTortional latTorReport = report.GetLateralTortianalSubReport().ReportSource as CheckLateralTortional;
            DataSet data = (DataSet)latTorReport.DataSource;

            Object[] firstTable = new Object[1];
            firstTable[0] = 1;
            data.Tables["Index"].Rows.Add(firstTable);

            Object[] latData = new Object[4];
            // Starts at zero, so only strictly positive envelope values are taken. For example,
            // envelopes 0.4, 0.9 and 0.7 keep the 0.9 row. If no envelope exceeds zero, the row is
            // written with envelope 0 and its other cells empty.
            latData[1] = 0d;

            for (int i = 0; i < m_ltb.Rows.Count; i++)
            {
                if ((double)latData[1] < (double)m_ltb.Rows[i]["Envelope"])
                {
                    latData[0] = (double)m_ltb.Rows[i]["Coordinate"] / 1000;
                    latData[1] = (double)m_ltb.Rows[i]["Envelope"];
                    latData[2] = m_ltb.Rows[i]["Combination"].ToString();
                    latData[3] = 1;
                }
            }
            // A single row is always added, even when m_ltb has no rows.
            data.Tables["Data"].Rows.Add(latData);

            Object[] opening1 = new Object[4];
            // Construction-phase openings go to ConditionsConstruction and mixed-phase openings to
            // ConditionsComposite. Both ends of each opening are scaled by 1/1000.
            for (int i = 0; i < Beam.MeshedModel.Construction_Phase_Openings_No_Provolo.Length; i++)
            {
                opening1 = new Object[4];
                Opening openingg = Beam.MeshedModel.Construction_Phase_Openings_No_Provolo[i];
                opening1[0] = 1;
                opening1[1] = openingg.StartPosition / 1000;
                opening1[2] = openingg.EndPosition / 1000;
                opening1[3] = GetConditionString(openingg.NumberOfSideSupports);
                data.Tables["ConditionsConstruction"].Rows.Add(opening1);
            }

            Object[] opening2 = new Object[4];
            for (int i = 0; i < Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo.Length; i++)
            {
                opening2 = new Object[4];
                Opening openingg = Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[i];
                opening2[0] = 1;
                opening2[1] = openingg.StartPosition / 1000;
                opening2[2] = openingg.EndPosition / 1000;
                opening2[3] = GetConditionString(openingg.NumberOfSideSupports);
                data.Tables["ConditionsComposite"].Rows.Add(opening2);
            }


            Object[] checksHeader = new Object[2];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_CHECKS_LATERAL_TORTIONAL"));
            checksHeader[0] = name;
            checksHeader[1] = localRcManager.GetString("ID_LATERAL_TORTION_NOTE");
            data.Tables["Header"].Rows.Add(checksHeader);

            Object[] secondTableHeader = new Object[4];
            secondTableHeader[0] = localRcManager.GetString("ID_CHECKS_BEN_SHEAR_LATER_TABLE_HEADER");
            secondTableHeader[1] = localRcManager.GetString("ID_POSITION");
            secondTableHeader[2] = localRcManager.GetString("ID_LATERAL_TORTIONAL_BUCKLING");
            secondTableHeader[3] = localRcManager.GetString("ID_COMBINATION");
            data.Tables["TableHeaders"].Rows.Add(secondTableHeader);

            Object[] openingHeaders = new Object[6];
            openingHeaders[0] = localRcManager.GetString("ID_OPENING");
            openingHeaders[1] = localRcManager.GetString("ID_SIDE_SUPPORT_CONDITIONS");
            openingHeaders[2] = localRcManager.GetString("ID_FROM");
            openingHeaders[3] = localRcManager.GetString("ID_TO");
            openingHeaders[4] = localRcManager.GetString("ID_COMBINATION_CREATION_PHASE");
            openingHeaders[5] = localRcManager.GetString("ID_COMBINATION_COMPOSITE_PHASE");
            data.Tables["ConditionsHeaders"].Rows.Add(openingHeaders);
        }
        /// <summary>
        /// NO_SIDE_SUPPORT and ONE_SIDE_SUPPORT_IN_THE_MIDDLE have their own names. Any other value
        /// gets the name for two side supports at the thirds.
        /// </summary>
        private string GetConditionString(BaseTypes.NUMBER_OF_SIDE_SUPPORTS cond)
        {
            string str = "";
            if (cond == BaseTypes.NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT)
            {
                str = publicRcManager.GetString("NAME_NO_SIDE_SUPPORT");
            }
            else if (cond == BaseTypes.NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
            {
                str = publicRcManager.GetString("NAME_ONE_SIDE_SUPPORT_IN_THE_MIDDLE");
            }
            else
            {
                str = publicRcManager.GetString("NAME_TWO_SIDE_SUPPORTS_AT_THE_THIRDS");
            }
            return str;
        }
        /// <summary>
        /// Shear-connector block keyed by 1. It writes check rows with name, result text and pass
        /// flag, then the connector envelope with its three values multiplied by 1000. Next come
        /// the flange-distance envelope, unscaled, and the aa-bb envelope with its combination
        /// text. Coordinates are scaled by 1/1000 in every table.
        /// </summary>
        private void CreateShearBolts(CheckULSReport report, int index, int index1, int index2)
        {
            CheckShearBoltsReport shearBoltsReport = report.GetShearBoltsSubReport().ReportSource as CheckShearBoltsReport;
            DataSet data = (DataSet)shearBoltsReport.DataSource;

            Object[] ind = new Object[1];
            ind[0] = 1;
            data.Tables["Index"].Rows.Add(ind);

            Object[] checkData = new Object[4];
            for (int i = 0; i < m_Connector_Check_Results.Rows.Count; i++)
            {
                checkData = new Object[4];
                checkData[0] = 1;
                checkData[1] = m_Connector_Check_Results.Rows[i]["Check_Name"].ToString();
                checkData[2] = m_Connector_Check_Results.Rows[i]["Check_Result"].ToString();
                // Check_Flag must hold a boxed bool, or the cast throws.
                checkData[3] = (bool)m_Connector_Check_Results.Rows[i]["Check_Flag"];
                data.Tables["ChecksData"].Rows.Add(checkData);
            }

            Object[] envData = new Object[5];
            for (int i = 0; i < m_Connector_Check_Envelope_Table.Rows.Count; i++)
            {
                envData = new Object[5];
                envData[0] = 1;
                envData[1] = (double)m_Connector_Check_Envelope_Table.Rows[i]["Coordinate"] / 1000;
                envData[2] = (double)m_Connector_Check_Envelope_Table.Rows[i]["ConnectorResMAX"] * 1000;
                envData[3] = (double)m_Connector_Check_Envelope_Table.Rows[i]["ConnectorRes_for_Class_1"] * 1000;
                envData[4] = (double)m_Connector_Check_Envelope_Table.Rows[i]["CurrentConnectors"] * 1000;
                data.Tables["Data"].Rows.Add(envData);
            }

            Object[] distData = new Object[5];
            for (int i = 0; i < m_Connector_e_D_Envelope_Table.Rows.Count; i++)
            {
                distData = new Object[5];
                distData[0] = 1;
                distData[1] = (double)m_Connector_e_D_Envelope_Table.Rows[i]["Coordinate"] / 1000;
                distData[2] = (double)m_Connector_e_D_Envelope_Table.Rows[i]["Required_Min_e_D_Max"];
                distData[3] = (double)m_Connector_e_D_Envelope_Table.Rows[i]["Required_Max_e_D_Min"];
                distData[4] = (double)m_Connector_e_D_Envelope_Table.Rows[i]["Current_e_D"];
                data.Tables["EnvDistData"].Rows.Add(distData);
            }

            Object[] aaData = new Object[4];
            for (int i = 0; i < m_aa_bb_Envelope_Table.Rows.Count; i++)
            {
                aaData = new Object[4];
                aaData[0] = 1;
                aaData[1] = (double)m_aa_bb_Envelope_Table.Rows[i]["Coordinate"] / 1000;
                aaData[2] = (double)m_aa_bb_Envelope_Table.Rows[i]["aa_bb_Envelope"];
                aaData[3] = m_aa_bb_Envelope_Table.Rows[i]["aa_bb_Envelope_Strings"].ToString();
                data.Tables["EnvAAData"].Rows.Add(aaData);
            }

            // One header row carries all five titles: the block heading index.index1.index2 and
            // its four numbered children .1 to .4, matching CreateContentsShearBolts.
            Object[] ultName = new Object[5];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_SHEAR_BOLTS"));
            ultName[0] = name;
            name = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 1, localRcManager.GetString("ID_SHEAR_BOLTS_GEOM_CHECKS"));
            ultName[1] = name;
            name = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 2, localRcManager.GetString("ID_BOLT_ENVELOPES"));
            ultName[2] = name;
            name = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 3, localRcManager.GetString("ID_ENVELOPE_DISTANCE_BOLTS_FLANGE"));
            ultName[3] = name;
            name = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 4, localRcManager.GetString("ID_ENVELOPE_SHEAR_AA_BB"));
            ultName[4] = name;
            data.Tables["Header"].Rows.Add(ultName);

            Object[] ultHeader1 = new Object[5];
            ultHeader1[0] = localRcManager.GetString("ID_ENVELOPES");
            ultHeader1[1] = localRcManager.GetString("ID_POSITION");
            ultHeader1[2] = localRcManager.GetString("ID_BOLTS_NEEDED_PER_LENGTH");
            ultHeader1[3] = localRcManager.GetString("ID_BOLTS_UPPER_FLANGE");
            ultHeader1[4] = localRcManager.GetString("ID_BOLTS_USER");
            data.Tables["TableHeaders"].Rows.Add(ultHeader1);

            Object[] ultHeader2 = new Object[5];
            ultHeader2[0] = localRcManager.GetString("ID_ENVELOPES");
            ultHeader2[1] = localRcManager.GetString("ID_POSITION");
            ultHeader2[2] = localRcManager.GetString("ID_MIN_DIST");
            ultHeader2[3] = localRcManager.GetString("ID_MAX_DIST");
            ultHeader2[4] = localRcManager.GetString("ID_CUR_DIST");
            data.Tables["EnvelopDistTableHeader"].Rows.Add(ultHeader2);

            Object[] ultHeader3 = new Object[4];
            ultHeader3[0] = localRcManager.GetString("ID_ENVELOPE");
            ultHeader3[1] = localRcManager.GetString("ID_POSITION");
            ultHeader3[2] = localRcManager.GetString("ID_FACTOR_SHEAR_FORCE_TO_SHEAR_RESISTANCE");
            ultHeader3[3] = localRcManager.GetString("ID_COMBINATION");
            data.Tables["EnvAATableHeader"].Rows.Add(ultHeader3);
        }
        /// <summary>
        /// Writes the fire heading, then bending and shear, lateral-torsional and shear connectors
        /// per fire duration as sub-numbers 1 to 3.
        /// </summary>
        private void CreateCheckULSFire(EC4XtraReport report, int index, int index1)
        {
            CheckULSFireReport checkULSFireReport = report.GetCheckULSFireSubReport().ReportSource as CheckULSFireReport;
            DataSet uls = (DataSet)checkULSFireReport.DataSource;

            Object[] ulsHeader = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_CHECKS_ULS_FIRE"));
            ulsHeader[0] = name;
            uls.Tables["Header"].Rows.Add(ulsHeader);

            CreateChecksBendingAndShearFire(checkULSFireReport, index, index1, 1);
            CreateChecksLateralTortionalFire(checkULSFireReport, index, index1, 2);
            CreateShearBoltsFire(checkULSFireReport, index, index1, 3);
        }
        /// <summary>
        /// For each selected fire time, writes a caption row with the fire duration and the time's
        /// position. That time's results then go into DataPerTime tagged with the same position,
        /// which ties them to their caption row. m_bending_and_shear_Fire is indexed by that
        /// position, not by the time value.
        /// </summary>
        private void CreateChecksBendingAndShearFire(CheckULSFireReport report, int index, int index1, int index2)
        {
            CheckBendingAndShearFireReport bendReport = report.GetBendingAndShearFireSubReport().ReportSource as CheckBendingAndShearFireReport;
            DataSet data = (DataSet)bendReport.DataSource;

            Object[] row = new Object[1];

            Object[] dataHeader = new Object[1];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_CHECKS_BEND_SHEAR"));
            dataHeader[0] = name;
            data.Tables["Header"].Rows.Add(dataHeader);



            for (int rowIndex = 0; rowIndex < m_TimeIndexes.Count; rowIndex++)
            {
                int time = (int)m_TimeIndexes[rowIndex];

                Object[] ttt = new Object[8];
                // The duration comes from column 0 of the TimesTable row the time index points to.
                // Convert.ToInt32 rounds it to an int and " sec" is appended, so a stored 1800.0
                // reads as 1800.
                ttt[0] = localRcManager.GetString("ID_CHECKS_BEN_SHEAR_LATER_TABLE_HEADER") + ". "
                            + localRcManager.GetString("ID_FIRE_DURATION") + Convert.ToInt32(Beam.TimesTable.Rows[time][0]) + " sec";
                ttt[1] = localRcManager.GetString("ID_POSITION");
                ttt[2] = localRcManager.GetString("ID_BENDING");
                ttt[3] = localRcManager.GetString("ID_SHEAR");
                ttt[4] = localRcManager.GetString("ID_BENDING_AND_SHEAR");
                ttt[5] = localRcManager.GetString("ID_COMBINATION");
                ttt[6] = localRcManager.GetString("ID_CLASS");
                ttt[7] = rowIndex;
                data.Tables["TableHeader"].Rows.Add(ttt);

                Object[] yt = new Object[7];

                for (int i = 0; i < m_bending_and_shear_Fire[rowIndex].Rows.Count; i++)
                {
                    yt = new Object[7];
                    yt[0] = (double)m_bending_and_shear_Fire[rowIndex].Rows[i]["Coordinate"] / 1000;
                    yt[1] = (double)m_bending_and_shear_Fire[rowIndex].Rows[i]["Kappa"];
                    yt[2] = (double)m_bending_and_shear_Fire[rowIndex].Rows[i]["Delta"];
                    yt[3] = (double)m_bending_and_shear_Fire[rowIndex].Rows[i]["Kappa_Delta"];
                    yt[4] = m_bending_and_shear_Fire[rowIndex].Rows[i]["Combination"].ToString();
                    yt[5] = (int)m_bending_and_shear_Fire[rowIndex].Rows[i]["Class"];
                    yt[6] = rowIndex;
                    data.Tables["DataPerTime"].Rows.Add(yt);
                }



            }



        }

        /// <summary>
        /// Fire lateral-torsional block keyed by 1. It writes the per-time results, then only the
        /// mixed-phase openings, then the heading and the opening captions.
        /// </summary>
        private void CreateChecksLateralTortionalFire(CheckULSFireReport report, int index, int index1, int index2)
        {
            CheckLateralTortionalFire latTorReport = report.GetLateralTortianalFireSubReport().ReportSource as CheckLateralTortionalFire;
            DataSet data = (DataSet)latTorReport.DataSource;

            Object[] firstTable = new Object[1];
            firstTable[0] = 1;
            data.Tables["Index"].Rows.Add(firstTable);

            CreateChecksLateralTorsionalFireTimes(latTorReport, index, index1, index2);

            Object[] opening2 = new Object[4];
            for (int i = 0; i < Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo.Length; i++)
            {
                opening2 = new Object[4];
                Opening openingg = Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[i];
                opening2[0] = 1;
                opening2[1] = openingg.StartPosition / 1000;
                opening2[2] = openingg.EndPosition / 1000;
                opening2[3] = GetConditionString(openingg.NumberOfSideSupports);
                data.Tables["ConditionsComposite"].Rows.Add(opening2);
            }


            Object[] checksHeader = new Object[2];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_CHECKS_LATERAL_TORTIONAL"));
            checksHeader[0] = name;
            checksHeader[1] = localRcManager.GetString("ID_LATERAL_TORTION_NOTE");
            data.Tables["Header"].Rows.Add(checksHeader);

            Object[] openingHeaders = new Object[6];
            openingHeaders[0] = localRcManager.GetString("ID_OPENING");
            openingHeaders[1] = localRcManager.GetString("ID_SIDE_SUPPORT_CONDITIONS");
            openingHeaders[2] = localRcManager.GetString("ID_FROM");
            openingHeaders[3] = localRcManager.GetString("ID_TO");
            openingHeaders[4] = localRcManager.GetString("ID_COMBINATION_CREATION_PHASE");
            openingHeaders[5] = localRcManager.GetString("ID_COMBINATION_COMPOSITE_PHASE");
            data.Tables["ConditionsHeaders"].Rows.Add(openingHeaders);
        }
        /// <summary>
        /// For each selected fire time, writes a caption row and every row of that time's
        /// m_ltb_Fire table, both tagged with the time's position. Unlike the non-fire check, all
        /// rows are copied, not only the maximum.
        /// </summary>
        private void CreateChecksLateralTorsionalFireTimes(CheckLateralTortionalFire report, int index, int index1, int index2)
        {
            CheckLateralTortionalFireTimes latTorReport = report.GetLateralTortianalFireTimesSubReport().ReportSource as CheckLateralTortionalFireTimes;
            DataSet data = (DataSet)latTorReport.DataSource;


            for (int i = 0; i < m_TimeIndexes.Count; i++)
            {
                int time = (int)m_TimeIndexes[i];

                Object[] secondTableHeader = new Object[5];
                secondTableHeader[0] = localRcManager.GetString("ID_CHECKS_BEN_SHEAR_LATER_TABLE_HEADER") + ". " + localRcManager.GetString("ID_FIRE_DURATION") + Convert.ToInt32(Beam.TimesTable.Rows[time][0]) + " sec";
                secondTableHeader[1] = localRcManager.GetString("ID_POSITION");
                secondTableHeader[2] = localRcManager.GetString("ID_LATERAL_TORTIONAL_BUCKLING");
                secondTableHeader[3] = localRcManager.GetString("ID_COMBINATION");
                secondTableHeader[4] = i;
                data.Tables["TableHeaders"].Rows.Add(secondTableHeader);

                Object[] latData = new Object[4];

                for (int j = 0; j < m_ltb_Fire[i].Rows.Count; j++)
                {
                    latData = new Object[4];
                    latData[0] = (double)m_ltb_Fire[i].Rows[j]["Coordinate"] / 1000;
                    latData[1] = (double)m_ltb_Fire[i].Rows[j]["Envelope"];
                    latData[2] = m_ltb_Fire[i].Rows[j]["Combination"].ToString();
                    latData[3] = i;
                    data.Tables["Data"].Rows.Add(latData);
                }
            }

        }

        /// <summary>
        /// For each fire time, writes a caption row and the connector envelope rows, with values
        /// multiplied by 1000 and tagged with the time's position. The header row holds the same
        /// five numbered titles as CreateShearBolts.
        /// </summary>
        private void CreateShearBoltsFire(CheckULSFireReport report, int index, int index1, int index2)
        {
            CheckShearBoltsFireReport shearBoltsReport = report.GetShearBoltsFireSubReport().ReportSource as CheckShearBoltsFireReport;
            DataSet data = (DataSet)shearBoltsReport.DataSource;

            for (int rowIndex = 0; rowIndex < m_TimeIndexes.Count;rowIndex++)
            {
                int time = (int)m_TimeIndexes[rowIndex];

                Object[] y = new Object[6];
                y[0] = localRcManager.GetString("ID_ENVELOPES") + ". " + localRcManager.GetString("ID_FIRE_DURATION") + Convert.ToInt32(Beam.TimesTable.Rows[time][0]) + " sec";
                y[1] = localRcManager.GetString("ID_POSITION");
                y[2] = localRcManager.GetString("ID_BOLTS_NEEDED_PER_LENGTH");
                y[3] = localRcManager.GetString("ID_BOLTS_UPPER_FLANGE");
                y[4] = localRcManager.GetString("ID_BOLTS_USER");
                y[5] = rowIndex;
                data.Tables["TableHeaders"].Rows.Add(y);

                Object[] envData = new Object[5];

                for (int i = 0; i < m_Connector_Check_Envelope_Fire_Table[rowIndex].Rows.Count; i++)
                {
                    envData = new Object[5];
                    envData[0] = (double)m_Connector_Check_Envelope_Fire_Table[rowIndex].Rows[i]["Coordinate"] / 1000;
                    envData[1] = (double)m_Connector_Check_Envelope_Fire_Table[rowIndex].Rows[i]["ConnectorResMAX"] * 1000d;
                    envData[2] = (double)m_Connector_Check_Envelope_Fire_Table[rowIndex].Rows[i]["ConnectorRes_for_Class_1"] * 1000d;
                    envData[3] = (double)m_Connector_Check_Envelope_Fire_Table[rowIndex].Rows[i]["CurrentConnectors"] * 1000d;
                    envData[4] = rowIndex;
                    data.Tables["Data"].Rows.Add(envData);
                }
            }

            Object[] ultName = new Object[5];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_SHEAR_BOLTS"));
            ultName[0] = name;
            name = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 1, localRcManager.GetString("ID_SHEAR_BOLTS_GEOM_CHECKS"));
            ultName[1] = name;
            name = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 2, localRcManager.GetString("ID_BOLT_ENVELOPES"));
            ultName[2] = name;
            name = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 3, localRcManager.GetString("ID_ENVELOPE_DISTANCE_BOLTS_FLANGE"));
            ultName[3] = name;
            name = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 4, localRcManager.GetString("ID_ENVELOPE_SHEAR_AA_BB"));
            ultName[4] = name;
            data.Tables["Header"].Rows.Add(ultName);

        }
        /// <summary>
        /// Writes the SLS heading, then cracking as sub-number 1 and deformation limits as 2.
        /// </summary>
        private void CreateCheckSLS(EC4XtraReport report, int index, int index1)
        {
            CheckSLSReport checkSLSReport = report.GetCheckSLSSubReport().ReportSource as CheckSLSReport;
            DataSet uls = (DataSet)checkSLSReport.DataSource;

            Object[] ulsHeader = new Object[1];
            string name = string.Format("{0}.{1}.{2}", index, index1, localRcManager.GetString("ID_CHECKS_SLS"));
            ulsHeader[0] = name;
            uls.Tables["Header"].Rows.Add(ulsHeader);

            CreateCrackingChecks(checkSLSReport, index, index1, 1);
            CreateDeformationLimitsChecks(checkSLSReport, index, index1, 2);
        }
        /// <summary>
        /// Cracking block keyed by 1; the Index row also records whether the crack check is on, as
        /// 1 or 0. Minimum reinforcement and rod diameter rows are copied with coordinates scaled
        /// by 1/1000. Their other values are passed through as stored, without casts.
        /// </summary>
        private void CreateCrackingChecks(CheckSLSReport report, int index, int index1, int index2)
        {
            CheckCrackingReport crackReport = report.GetCrackingSubReport().ReportSource as CheckCrackingReport;
            DataSet data = (DataSet)crackReport.DataSource;

            Object[] data1 = new Object[2];
            data1[0] = 1;
            data1[1] = Beam.MeshedModel.Crack_SLS_Check_Check_For_Crack ? 1 : 0;
            data.Tables["Index"].Rows.Add(data1);

            Object[] reinf = new Object[4];
            for (int i = 0; i < m_Min_Rho_s_Results.Rows.Count; i++)
            {
                reinf = new Object[4];
                reinf[0] = 1;
                reinf[1] = (double)m_Min_Rho_s_Results.Rows[i]["Coordinate"] / 1000;
                reinf[2] = m_Min_Rho_s_Results.Rows[i]["Min_Rho_s"];
                reinf[3] = m_Min_Rho_s_Results.Rows[i]["User_Reinforcement"];
                data.Tables["ReinfData"].Rows.Add(reinf);
            }

            Object[] diam = new Object[4];
            for (int i = 0; i < m_Max_Rod_Diam_Envelope_Table.Rows.Count; i++)
            {
                diam = new Object[4];
                diam[0] = 1;
                diam[1] = (double)m_Max_Rod_Diam_Envelope_Table.Rows[i]["Coordinate"] / 1000;
                diam[2] = m_Max_Rod_Diam_Envelope_Table.Rows[i]["Envelope"];
                diam[3] = m_Max_Rod_Diam_Envelope_Table.Rows[i]["Top_Long_Rod_Diam"];
                data.Tables["DiameterData"].Rows.Add(diam);
            }

            // The header row holds the cracking heading, its .1 and .2 children, and the
            // crack-check caption.
            Object[] ultName = new Object[4];

            string s = "{0}.{1}.{2}.{3}";
            string name1 = string.Format(s, index, index1, index2, localRcManager.GetString("ID_CRACKING_CHECK"));
            string name2 = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 1, localRcManager.GetString("ID_LONGITUDINAL_REINF"));
            string name3 = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 2, localRcManager.GetString("ID_REINFO_BEAM_DIAMETER"));
            ultName[0] = name1;
            ultName[1] = name2;
            ultName[2] = name3;
            ultName[3] = localRcManager.GetString("ID_HAS_CRACK_CHECK");
            data.Tables["Header"].Rows.Add(ultName);

            Object[] checkHeader = new Object[6];
            checkHeader[0] = localRcManager.GetString("ID_POSITION");
            checkHeader[1] = localRcManager.GetString("ID_MIN_LONGI_REINF");
            checkHeader[2] = localRcManager.GetString("ID_CURRENT_LONGI_REINF");
            checkHeader[3] = localRcManager.GetString("ID_MAX_DIAMETER");
            checkHeader[4] = localRcManager.GetString("ID_CURRENT_DIAMETER");
            checkHeader[5] = localRcManager.GetString("ID_MAX_CRACK");
            data.Tables["TableHeaders"].Rows.Add(checkHeader);
        }
        /// <summary>
        /// Writes the deformation envelope rows: coordinate scaled by 1/1000, envelope as stored
        /// and combination as text. The heading with its .1 note and the column captions follow.
        /// </summary>
        private void CreateDeformationLimitsChecks(CheckSLSReport report, int index, int index1, int index2)
        {
            CheckDeformationLimit deformReport = report.GetDeformLimitSubReport().ReportSource as CheckDeformationLimit;
            DataSet data = (DataSet)deformReport.DataSource;

            Object[] data1 = new Object[3];
            for (int i = 0; i < m_Def_Lim_Envelope.Rows.Count; i++)
            {
                data1 = new Object[3];
                data1[0] = (double)m_Def_Lim_Envelope.Rows[i]["Coordinate"] / 1000;
                data1[1] = m_Def_Lim_Envelope.Rows[i]["Envelope"];
                data1[2] = m_Def_Lim_Envelope.Rows[i]["Combination"].ToString();
                data.Tables["Data"].Rows.Add(data1);
            }

            Object[] ultName = new Object[2];
            string name = string.Format("{0}.{1}.{2}.{3}", index, index1, index2, localRcManager.GetString("ID_DEFORMATION_LIMIT_CHECK"));

            string name2 = string.Format("{0}.{1}.{2}.{3}.{4}", index, index1, index2, 1, localRcManager.GetString("ID_DEFORMATION_NOTE"));

            ultName[0] = name;
            ultName[1] = name2;
            data.Tables["Header"].Rows.Add(ultName);

            Object[] ultHeader1 = new Object[4];
            ultHeader1[0] = localRcManager.GetString("ID_ENVELOPE");
            ultHeader1[1] = localRcManager.GetString("ID_POSITION");
            ultHeader1[2] = localRcManager.GetString("ID_DEFORMATION_MAX_FACTOR");
            ultHeader1[3] = localRcManager.GetString("ID_COMBINATION");
            data.Tables["TableHeaders"].Rows.Add(ultHeader1);

        }

        /// <summary>
        /// Switches for the checks group. ShowChecks gates the whole group, and CreateReport and
        /// the contents list read the ULS, fire and SLS flags only when ShowChecks is true.
        /// </summary>
        public struct ChecksVisibility
        {
            public bool ShowChecks;
            public bool ShowChecksULS;
            public bool ShowChecksULSFire;
            public bool ShowChecksSLS;
        }
        /// <summary>
        /// Switches for the loads group. ShowLoads gates the group, and the other two flags pick
        /// its loads and combinations parts.
        /// </summary>
        public struct LoadsVisibility
        {
            public bool ShowLoads;
            public bool ShowLoadsData;
            public bool ShowCombinationsData;
        }
        /// <summary>
        /// Switches for the section data group and its four subsections. The subsection flags also
        /// decide the numbering of those that remain.
        /// </summary>
        public struct SectionsVisibility
        {
            public bool ShowSections;
            public bool ShowCooparatingWidth;
            public bool ShowStiffeners;
            public bool ShowSectionGeometry;
            public bool ShowSectionProperties;
        }
        /// <summary>
        /// Switches for the topology group and its four subsections. Hidden subsections are left
        /// out of the numbering.
        /// </summary>
        public struct TopologyVisibility
        {
            public bool ShowTopology;
            public bool ShowSegments;
            public bool ShowSupports;
            public bool ShowCompositeBeamData;
            public bool ShowMaterialCharacteristics;
        }
        /// <summary>
        /// Top-level visibility: one nested struct per numbered group plus flags for notation, main
        /// label and contents. Being value types, copies are independent, so changes must be made
        /// through the ReportTool field itself.
        /// </summary>
        public struct Visibility
        {
            public TopologyVisibility TopoVisibility;
            public SectionsVisibility SecVisibility;
            public LoadsVisibility LoadVisibility;
            public ChecksVisibility CheckResultVisibility;
            public bool showNotation;
            public bool showMainLabel;
            public bool showContents;
        }
    }
}
