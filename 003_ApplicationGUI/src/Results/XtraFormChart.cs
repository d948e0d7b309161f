using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PassiveView;
using PassiveView.Controls;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Results along an element: the presenter fills the lists (load, load type, result type,
    /// result, element), the user picks one of each and asks for the display; the values come back
    /// in ResultsTable and are drawn on the chart that ChartViewer hands to the chart controller.
    /// Values written by the presenter raise no change events.
    /// </summary>
    public class XtraFormChart : DevExpress.XtraEditors.XtraForm, IResultsForm
    {
        private bool m_silent = false;
        private ComboBoxEdit comboBoxEditLoad = new ComboBoxEdit();
        private ComboBoxEdit comboBoxEditLoadType = new ComboBoxEdit();
        private ComboBoxEdit comboBoxEditResultType = new ComboBoxEdit();
        private ComboBoxEdit comboBoxEditResult = new ComboBoxEdit();
        private ComboBoxEdit comboBoxEditElement = new ComboBoxEdit();
        private SimpleButton simpleButtonShow = new SimpleButton();
        private LabelControl labelControlMessage = new LabelControl();
        private GridControl gridControlResults = new GridControl();
        private GridView gridViewResults = new GridView();
        private ChartView.Chart_Area chart = new ChartView.Chart_Area();

        public XtraFormChart()
        {
            ClientSize = new System.Drawing.Size(900, 640);
            FlowLayoutPanel choices = new FlowLayoutPanel();
            choices.Dock = DockStyle.Top;
            choices.AutoSize = true;
            simpleButtonShow.Text = "Show";
            choices.Controls.AddRange(new Control[] { comboBoxEditLoad, comboBoxEditLoadType, comboBoxEditResultType,
                comboBoxEditResult, comboBoxEditElement, simpleButtonShow, labelControlMessage });
            gridControlResults.Dock = DockStyle.Bottom;
            gridControlResults.Height = 150;
            gridControlResults.MainView = gridViewResults;
            chart.Dock = DockStyle.Fill;
            Controls.Add(chart);
            Controls.Add(gridControlResults);
            Controls.Add(choices);

            comboBoxEditLoad.SelectedIndexChanged += delegate { Raise(ActiveLoad_Changed); };
            comboBoxEditLoadType.SelectedIndexChanged += delegate { Raise(ActiveLoadType_Changed); };
            comboBoxEditResultType.SelectedIndexChanged += delegate { Raise(ActiveResultType_Changed); };
            comboBoxEditResult.SelectedIndexChanged += delegate { Raise(ActiveResult_Changed); };
            comboBoxEditElement.SelectedIndexChanged += delegate { Raise(ActiveElement_Changed); };
            simpleButtonShow.Click += delegate { Raise(ResultsDisplay_Requested); };
            Load += delegate { if (Loaded != null) Loaded(this, new EventArgs()); };
        }

        private void Raise(EventHandler handler)
        {
            if (!m_silent && handler != null)
                handler(this, new EventArgs());
        }

        private void SetList(ComboBoxEdit combo, IEnumerable<string> value)
        {
            m_silent = true;
            combo.Properties.Items.Clear();
            if (value != null)
                foreach (string s in value)
                    combo.Properties.Items.Add(s);
            m_silent = false;
        }

        private void SetText(ComboBoxEdit combo, string value)
        {
            m_silent = true;
            combo.Text = value;
            m_silent = false;
        }

        #region IResultsVco Members

        public System.Data.DataTable ResultsTable
        {
            set { gridControlResults.DataSource = value; }
        }

        public IEnumerable<string> LoadList { set { SetList(comboBoxEditLoad, value); } }
        public IEnumerable<string> LoadTypeList { set { SetList(comboBoxEditLoadType, value); } }
        public IEnumerable<string> ResultTypeList { set { SetList(comboBoxEditResultType, value); } }
        public IEnumerable<string> ResultList { set { SetList(comboBoxEditResult, value); } }

        public string ActiveLoad { get { return comboBoxEditLoad.Text; } set { SetText(comboBoxEditLoad, value); } }
        public string ActiveLoadType { get { return comboBoxEditLoadType.Text; } set { SetText(comboBoxEditLoadType, value); } }
        public string ActiveResultType { get { return comboBoxEditResultType.Text; } set { SetText(comboBoxEditResultType, value); } }
        public string ActiveResult { get { return comboBoxEditResult.Text; } set { SetText(comboBoxEditResult, value); } }
        public string ActiveElement { get { return comboBoxEditElement.Text; } set { SetText(comboBoxEditElement, value); } }

        /// <summary>
        /// Only the rows that stand for elements are offered; the others group them in the tree.
        /// </summary>
        public ResDataSet.tblResultNodeDataTable ElementTable
        {
            set
            {
                List<string> names = new List<string>();
                if (value != null)
                    foreach (ResDataSet.tblResultNodeRow row in value.Rows)
                        if (!row.IsisElementNull() && row.isElement)
                            names.Add(row.name);
                SetList(comboBoxEditElement, names);
            }
        }

        public object ChartViewer
        {
            get { return chart; }
        }

        public void SendMessage(PassiveView.Message m)
        {
            labelControlMessage.Text = m.message;
        }

        public event EventHandler ActiveLoad_Changed;
        public event EventHandler ActiveLoadType_Changed;
        public event EventHandler ActiveResultType_Changed;
        public event EventHandler ActiveResult_Changed;
        public event EventHandler ActiveElement_Changed;
        public event EventHandler ResultsDisplay_Requested;
        public event EventHandler Loaded;

        #endregion
    }
}
