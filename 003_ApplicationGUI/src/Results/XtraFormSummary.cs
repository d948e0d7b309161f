using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Summary of the checks of one element: its name above the list of checks. With no results
    /// the list is hidden and a note says so.
    /// </summary>
    public class XtraFormSummary : DevExpress.XtraEditors.XtraForm, ISummaryResultsForm
    {
        private LabelControl labelControlName = new LabelControl();
        private LabelControl labelControlNoResults = new LabelControl();
        private GridControl gridControlChecks = new GridControl();
        private GridView gridViewChecks = new GridView();

        public XtraFormSummary()
        {
            labelControlName.Dock = DockStyle.Top;
            labelControlNoResults.Dock = DockStyle.Top;
            labelControlNoResults.Text = "No results";
            labelControlNoResults.Visible = false;
            gridControlChecks.Dock = DockStyle.Fill;
            gridControlChecks.MainView = gridViewChecks;
            Controls.Add(gridControlChecks);
            Controls.Add(labelControlNoResults);
            Controls.Add(labelControlName);
            Load += delegate { if (Loaded != null) Loaded(this, new EventArgs()); };
        }

        #region ISummaryResultsVco Members

        public string ElementName
        {
            set { labelControlName.Text = value; }
        }

        public bool HasResults
        {
            set
            {
                gridControlChecks.Visible = value;
                labelControlNoResults.Visible = !value;
            }
        }

        public DataSetChecksResults.tblCheckResultDataTable ChecksList
        {
            set { gridControlChecks.DataSource = value; }
        }

        public event EventHandler Loaded;

        #endregion
    }
}
