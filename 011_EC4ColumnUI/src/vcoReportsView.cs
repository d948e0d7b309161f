/*
 * Edit view that holds report options and builds a column report. The constructor creates a
 * ReportTool for the application culture and fills a table with one row per child of the
 * construction root. The Generate_* properties read and write the tool's visibility flags
 * directly, so the options live in the tool, not in this view. ShowReport first recalculates. On
 * construction errors it posts them to the messenger task list and warns the user; otherwise it
 * builds a report for the active column and hands it to the workspace.
 */
using System;
using PriveVex.Framework.ViewProcess;
using PriveVex.UIToolkit.UICommon;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using EC4.BaseTypes;
using EC4.Tools;
using EC4_UI;
using EC4_UI.Views;
using EC4;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using PriveVex.Framework.ApplicationSystem;
using PriveVex.Common.Messenger;
using PriveVex.Common;

namespace EC4_Column_UI
{
    /// <summary>
    /// Edit view for column reports
    /// </summary>
    /// 
    public class vcoReportsView : vcoColumnViewBase
    {
        /// <summary>
        /// Raised every time Generate_Section_Type_Data is set, whether or not the value changed.
        /// </summary>
        public event System.EventHandler Generate_Section_Type_DataChanged;

        /// <summary>
        /// Holds a "code" column with the column name as primary key, and a "use" flag that starts
        /// true for every row.
        /// </summary>
        private System.Data.DataTable m_ColumnsTable;
        private EC4_Column.ReportTool.ReportTool m_ReportTool;

        #region Public E-Properties
        public DataTable ColumnsTable
        {
            get { return m_ColumnsTable; }
        }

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

        public bool Generate_Section_Type_Data
        {
            get
            {
                return m_ReportTool.ReportVisibility.SecVisibility.ShowSections;
            }
            set
            {
                m_ReportTool.ReportVisibility.SecVisibility.ShowSections = value;
                // Section properties follow the section type setting. Turning it off forces
                // properties off and disables their checkbox; turning it on forces properties on
                // and enables it. Any earlier choice for properties is overwritten either way.
                if (value == false)
                {
                    m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = false;
                    ViewState("chkGenerate_Section_Properties_Data").Disabled = true;
                }
                else
                {
                    m_ReportTool.ReportVisibility.SecVisibility.ShowSectionProperties = true;
                    ViewState("chkGenerate_Section_Properties_Data").Disabled = false;
                }
                if (Generate_Section_Type_DataChanged != null) Generate_Section_Type_DataChanged(this, System.EventArgs.Empty);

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

        public bool Generate_Checks
        {
            get
            {
                return m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks;
            }
            set
            {
                m_ReportTool.ReportVisibility.CheckResultVisibility.ShowChecks = value;
            }
        }
        #endregion
        #region Private E-Properties
        private Column Column
        {
            get
            {
                // Throws InvalidCastException if the active sub-root is not a Column.
                return (Column)r_App.Document.Construction.ActiveSubRoot;
            }
        }
        #endregion
        #region Public E-Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public vcoReportsView()
        {
            // The same application culture also chooses the assumptions file in ShowReport.
            m_ReportTool =
                    new EC4_Column.ReportTool.ReportTool(
                       r_App,
                       MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture);
            m_ColumnsTable = new System.Data.DataTable();
            this.InitTables();

        }

        public void InitTables()
        {
            // Must run only once per table, since adding an existing column name again throws
            // DuplicateNameException.
            m_ColumnsTable.Columns.Add("code", typeof(String));
            m_ColumnsTable.Columns.Add("use", typeof(Boolean));
            m_ColumnsTable.PrimaryKey = new DataColumn[1] { m_ColumnsTable.Columns[0] };
            // Every root child is cast to Column. Because "code" is the primary key, two children
            // with the same name make Rows.Add throw ConstraintException.
            for (int i = 0; i < r_App.Document.Construction.Root.NumberOfChildren; i++)
            {
                Column beam = ((Column)r_App.Document.Construction.Root[i]);
                this.m_ColumnsTable.Rows.Add(new object[2] { beam.Name, true });
            }
            // Marks the initial rows as unchanged, so the load is not seen as user edits.
            m_ColumnsTable.AcceptChanges();
            m_ColumnsTable.EndLoadData();
        }

        public void ShowReport()
        {
            ColumnValidityCheckerResults results = default(ColumnValidityCheckerResults);
            // Calculate fills results; when they are not valid, the errors are published, a
            // warning is shown and no report is built.
            r_App.Calculate(out results);
            if (!results.Valid)
            {
                PublishConstructionErrors(ref results);
                MessageBox.Show(Res.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS"),
                                Res.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS_HEADER"), 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the active sub-root is reported; the "use" flags in ColumnsTable are not read
            // here.
            ArrayList beams = new ArrayList();
            beams.Add(r_App.Document.Construction.ActiveSubRoot);
            ShowReport(beams);
        }

        protected void PublishConstructionErrors(ref ColumnValidityCheckerResults res)
        {
            if (!res.Valid)
            {
                // The messenger is cleared and restarted first, so the task list shows only this
                // run's errors. Each error string becomes an Error message titled with the
                // construction-error name.
                MessengerBroadcast.ClearAll();
                MessengerBroadcast.StartMessenger();

                Resourcer resourcer = Res;
                ArrayList reportList = res.PublishConstructionErrors(ref resourcer);
                for (int i = 0; i < reportList.Count; i++)
                {
                    MessengerBroadcast.AddMessage(
                        "TaskList",  
                        new EC4_Message(
                            SeverityType.Error, "", "",
                            (string)reportList[i],
                            Res.GetString("NAME_CONSTRUCTION_ERROR")));
                }
            }
        }

        private void ShowReport(ArrayList beams)
        {
            // The user's data-page and legend choices are saved here because the loop below
            // overwrites them for each column.
            bool r = Generate_Report_Data_Page;
            bool l = Generate_Legend;

            if (beams.Count > 0)
            {
                // Only "en" and "en-US" use the .EN assumptions file. Greek and every other
                // culture use ParadoxesColumn.rtf, so "en-GB", for example, gets the default file.
                switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
                {
                    case "el":
                    case "el-GR":
                        this.m_ReportTool.SetAssumptionsRtfFile(r_App.StartupDirectory + @"\DataBase\ParadoxesColumn.rtf");
                        break;
                    case "en-US":
                    case "en":
                        this.m_ReportTool.SetAssumptionsRtfFile(r_App.StartupDirectory + @"\DataBase\ParadoxesColumn.EN.rtf");
                        break;
                    default:
                        this.m_ReportTool.SetAssumptionsRtfFile(r_App.StartupDirectory + @"\DataBase\ParadoxesColumn.rtf");
                        break;
                }
                m_ReportTool.StartReport();
                // Columns are added from last to first, and each is selected before
                // AddColumnToReport. Only index 0, added last, gets the saved data-page and legend
                // choices. With three columns, indices 2 and 1 are added with both off and index 0
                // with the user's choices.
                for (int i = beams.Count - 1; i >= 0; i--)
                {
                    r_App.Document.Construction.Select((Global_Classes.Component)beams[i], true);
                    if (i == 0)
                    {
                        Generate_Report_Data_Page = r;
                        Generate_Legend = l;
                    }
                    else
                    {
                        Generate_Report_Data_Page = false;
                        Generate_Legend = false;
                    }
                    m_ReportTool.AddColumnToReport();
                }
                // Restores the user's choices after the loop left them set for index 0.
                Generate_Report_Data_Page = r;
                Generate_Legend = l;
                try
                {
                    // If EndReport throws, the message is kept in a local and not shown, and the
                    // workspace report is not updated.
                    DevExpress.XtraReports.UI.XtraReport rp = m_ReportTool.EndReport();
                    // Set the report in the GDIWorkSpace
                    r_workspace.UpdateColumnReport(rp);
                }
                catch (System.Exception e)
                {
                    string s = e.Message;
                }

            }

        }

        /// <summary>
        /// Adds nothing to the base load. ColumnsTable is filled only once, in the constructor, so
        /// it is not refreshed here.
        /// </summary>
        public override void Load()
        {
            base.Load();
        }

        protected override void EditVMCalls()
        {
        }
        #endregion
    }
}
