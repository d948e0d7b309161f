using System;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Data;
using DevExpress.XtraReports.UI;
using EC4_Column.EC4ColumnApp;
using EC4_Column.Operation_Objects;
using EC4_Column.Construction_Data_Structure.Composite_Children;

namespace EC4_Column.ReportTool
{
    /// <summary>
    /// Builds the report of the columns: StartReport, then AddColumnToReport once for each column
    /// (the active sub-root), then EndReport renders the document.
    /// </summary>
    public class ReportTool
    {
        private EC4ColumnApplication r_App;
        /// <summary>
        /// The report always describes the active sub-root, which must be a Column for this cast
        /// to succeed.
        /// </summary>
        private Column Column
        {
            get { return (Column)r_App.Document.Construction.ActiveSubRoot; }
        }
        private CultureInfo Culture;

        private ResourceManager localRcManager;
        private EC4.BaseTypes.Resourcer publicRcManager;

        private string AssumptionsRftFilePath;

        public Visibility ReportVisibility;

        private XtraReport mainReport;
        private DetailBand detailBand;

        /// <summary>
        /// The texts of the report are taken in the given culture; every group starts visible.
        /// </summary>
        public ReportTool(EC4ColumnApplication app, CultureInfo culture)
        {
            r_App = app;
            Culture = culture;
            localRcManager = new ResourceManager(typeof(ReportTool));
            publicRcManager = new EC4.BaseTypes.Resourcer();
            InitVisibility();
        }

        public void SetAssumptionsRtfFile(string path)
        {
            AssumptionsRftFilePath = path;
        }
        public void StartReport()
        {
            // Zero margins and border on the outer report leave the layout of each column
            // subreport unchanged.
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
        /// Builds one complete EC4XtraReport for the active column from the results of its last
        /// calculation, and adds it as a subreport. StartReport must have been called first.
        /// </summary>
        public void AddColumnToReport()
        {
            EC4XtraReport report = new EC4XtraReport();

            CreateBookmarks(report);
            CreateReport(report);

            report.Name = GetString("ID_REPORT") + "-" + Column.Name;

            Subreport subReport = new Subreport();
            subReport.ReportSource = report;

            // Each column becomes one subreport on the shared detail band, in the order added.
            detailBand.Controls.Add(subReport);
        }

        /// <summary>
        /// CreateDocument is where the layout is actually produced. If it fails, the user sees a
        /// message and the report is still returned, possibly incomplete.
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

        private string GetString(string key)
        {
            return localRcManager.GetString(key, Culture);
        }

        /// <summary>
        /// Sets every section and subsection to visible.
        /// </summary>
        private void InitVisibility()
        {
            ReportVisibility.showMainLabel = true;
            ReportVisibility.showContents = true;
            ReportVisibility.showNotation = true;
            ReportVisibility.TopoVisibility.ShowTopology = true;
            ReportVisibility.SecVisibility.ShowSections = true;
            ReportVisibility.SecVisibility.ShowSectionProperties = true;
            ReportVisibility.LoadVisibility.ShowLoads = true;
            ReportVisibility.CheckResultVisibility.ShowChecks = true;
        }
        /// <summary>
        /// Fills this column's DataSets. The column report holds the section data and the checks;
        /// a group is numbered only when it is shown, so hiding one shifts the later numbers.
        /// </summary>
        private void CreateReport(EC4XtraReport report)
        {
            report.ShowSectionsGroup(ReportVisibility.SecVisibility);
            report.ShowChecksGroup(ReportVisibility.CheckResultVisibility);

            DataSet report_data = (DataSet)report.DataSource;
            DataRow groupHeader = report_data.Tables["GroupHeaders"].NewRow();
            groupHeader["Column"] = GetString("ID_COLUMN") + ":" + Column.Name;
            groupHeader["SectionsData"] = GetString("ID_SECTION_DATA");
            groupHeader["Checks"] = GetString("ID_CHECKS");

            int index = 1;
            if (ReportVisibility.SecVisibility.ShowSections)
            {
                groupHeader["SectionsData"] = index.ToString() + "." + GetString("ID_SECTION_DATA");
                if (ReportVisibility.SecVisibility.ShowSectionProperties)
                {
                    CreateSectionsProperties(report, index, 1);
                }
                index++;
            }
            if (ReportVisibility.CheckResultVisibility.ShowChecks)
            {
                groupHeader["Checks"] = index.ToString() + "." + GetString("ID_CHECKS");
                CreateCheckResults(report, index, 1);
                index++;
            }
            report_data.Tables["GroupHeaders"].Rows.Add(groupHeader);
        }
        private void CreateBookmarks(EC4XtraReport report)
        {
            report.GetSectionsDataControl().Bookmark = GetString("ID_SECTION_DATA") + ": " + Column.Name;
            report.GetChecksControl().Bookmark = GetString("ID_CHECKS") + ": " + Column.Name;
            SectionPropertiesReport sectionPropReport = report.GetSectionPropertiesSubReport().ReportSource as SectionPropertiesReport;
            sectionPropReport.SetBookmarks(report, localRcManager);
            CheckReport checkReport = report.GetCheckSubReport().ReportSource as CheckReport;
            checkReport.SetBookmarks(report, localRcManager);
        }
        /// <summary>
        /// The section properties of the loading case with the largest compression ratio, the
        /// case in which the buckling resistance governs. Forces are printed in kN, lengths of the
        /// column in m and stiffnesses in kNm² (the tools work in N and mm).
        /// </summary>
        private void CreateSectionsProperties(EC4XtraReport report, int index, int index1)
        {
            SectionPropertiesReport secPropRep = report.GetSectionPropertiesSubReport().ReportSource as SectionPropertiesReport;
            DataSet secPropData = (DataSet)secPropRep.DataSource;

            DataRow header = secPropData.Tables["Header"].NewRow();
            header["Header"] = string.Format("{0}.{1}.{2}", index, index1, GetString("ID_SECTION_PROPERTIES"));
            header["d_w"] = GetString("ID_SEC_D_W");
            header["d_f"] = GetString("ID_SEC_D_F");
            header["N_pl_Rk"] = GetString("ID_SEC_N_PL_RK");
            header["E_c_eff"] = GetString("ID_SEC_E_C_EFF");
            header["L"] = GetString("ID_SEC_L");
            header["k_y"] = GetString("ID_SEC_K");
            header["El_eff_y"] = GetString("ID_SEC_EI_EFF");
            header["N_cr_y"] = GetString("ID_SEC_N_CR");
            header["lambda_y"] = GetString("ID_SEC_LAMBDA");
            header["fi_y"] = GetString("ID_SEC_FI");
            header["X_y"] = GetString("ID_SEC_X");
            secPropData.Tables["Header"].Rows.Add(header);

            // Without loading cases the check computes nothing and only the captions are printed.
            Main_Check check = r_App.Check;
            if (check.Design_Check_Data == null)
                return;
            int lc = check.Get_max_compression_ratio_index();
            var bc = check.Bending_And_Compression_Data[lc].Output[0];
            var crIn = check.Compression_Resistance_and_Bending_Coefficients_Data[lc].Input[0];
            var cr = check.Compression_Resistance_and_Bending_Coefficients_Data[lc].Output[0];
            var ds = check.Design_Check_Data[lc].Output[0];

            DataRow data = secPropData.Tables["Data"].NewRow();
            data["ID"] = 1;
            data["d_w"] = bc.d_w.ToString("F1");
            data["d_f"] = bc.d_f.ToString("F1");
            data["N_pl_Rk"] = (cr.N_pl_Rk / 1000).ToString("F1");
            data["E_c_eff"] = cr.E_c_eff.ToString("F0");
            data["L"] = (crIn.L / 1000).ToString("F3");
            data["k_y"] = crIn.k_y.ToString("F2");
            data["k_z"] = crIn.k_z.ToString("F2");
            data["EI_eff_y"] = (cr.EI_eff_y / 1e9).ToString("F1");
            data["EI_eff_z"] = (cr.EI_eff_z / 1e9).ToString("F1");
            data["N_cr_y"] = (cr.N_cr_y / 1000).ToString("F1");
            data["N_cr_z"] = (cr.N_cr_z / 1000).ToString("F1");
            data["lambda_y"] = cr.lambda_y.ToString("F3");
            data["lambda_z"] = cr.lambda_z.ToString("F3");
            data["fi_y"] = cr.Fi_y.ToString("F3");
            data["fi_z"] = cr.Fi_z.ToString("F3");
            data["X_y"] = ds.x_y.ToString("F3");
            data["X_z"] = ds.x_z.ToString("F3");
            secPropData.Tables["Data"].Rows.Add(data);
        }
        /// <summary>
        /// The checks title and the headings of its five sub-reports, numbered in the order
        /// CheckReport prints them.
        /// </summary>
        private void CreateCheckResults(EC4XtraReport report, int index, int index1)
        {
            CheckReport checkReport = report.GetCheckSubReport().ReportSource as CheckReport;
            DataSet uls = (DataSet)checkReport.DataSource;
            uls.Tables["Header"].Rows.Add(new Object[] { string.Format("{0}.{1}.{2}", index, index1, GetString("ID_CHECKS_ULS")) });

            AddCheckHeader(checkReport.GetShearForceSubReport(), index, index1, 1, "ID_CHECKS_SHEAR_FORCE");
            AddCheckHeader(checkReport.GetCheckShearForceEnvelopeReport(), index, index1, 2, "ID_CHECKS_SHEAR_FORCE_ENVELOPE");
            AddCheckHeader(checkReport.GetBendingAndCompressionSubReport(), index, index1, 3, "ID_CHECKS_BENDING_AND_COMPRESSION");
            AddCheckHeader(checkReport.GetCheckBendingAndCompressionEnvelopeReport(), index, index1, 4, "ID_CHECKS_BENDING_AND_COMPRESSION_ENVELOPE");
            AddCheckHeader(checkReport.GetInteractionPointsSubReport(), index, index1, 5, "ID_CHECKS_INTERACTION_POINTS");
        }
        private void AddCheckHeader(Subreport subReport, int index, int index1, int index2, string key)
        {
            DataSet data = (DataSet)subReport.ReportSource.DataSource;
            data.Tables["Header"].Rows.Add(new Object[] { string.Format("{0}.{1}.{2}.{3}", index, index1, index2, GetString(key)) });
        }

        public struct ChecksVisibility
        {
            public bool ShowChecks;
        }
        public struct LoadsVisibility
        {
            public bool ShowLoads;
        }
        public struct SectionsVisibility
        {
            public bool ShowSections;
            public bool ShowSectionProperties;
        }
        public struct TopologyVisibility
        {
            public bool ShowTopology;
        }
        /// <summary>
        /// Which groups of the report are built. The column report has no title page, contents,
        /// notation, topology or loads group, so those flags are only kept for the view.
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
