using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PassiveView;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// What the concrete design results windows (base elements, columns, strip foundations, shear
    /// walls) share: the designed items on the left, the drawing of the focused one with its results
    /// on the right, a line of information and a row of display options on top. Focusing an item
    /// asks the presenter for it by name; values written by the presenter raise no events.
    /// </summary>
    public class XtraFormConcreteResultsBase : DevExpress.XtraEditors.XtraForm
    {
        protected bool m_silent = false;
        protected FlowLayoutPanel panelOptions = new FlowLayoutPanel();
        protected GridControl gridControlResults = new GridControl();
        protected GridView gridViewResults = new GridView();
        private GridControl gridControlTargets = new GridControl();
        private GridView gridViewTargets = new GridView();
        private DrawArea.my_DrawArea_Res drawArea = new DrawArea.my_DrawArea_Res();
        private LabelControl labelControlInfo = new LabelControl();

        public XtraFormConcreteResultsBase()
        {
            panelOptions.Dock = DockStyle.Top;
            panelOptions.AutoSize = true;
            labelControlInfo.Dock = DockStyle.Bottom;
            gridControlTargets.Dock = DockStyle.Left;
            gridControlTargets.Width = 220;
            gridControlTargets.MainView = gridViewTargets;
            gridControlResults.Dock = DockStyle.Bottom;
            gridControlResults.Height = 180;
            gridControlResults.MainView = gridViewResults;
            drawArea.Dock = DockStyle.Fill;
            Controls.Add(drawArea);
            Controls.Add(gridControlResults);
            Controls.Add(gridControlTargets);
            Controls.Add(labelControlInfo);
            Controls.Add(panelOptions);

            gridViewTargets.FocusedRowChanged += gridViewTargets_FocusedRowChanged;
            Load += delegate { if (Loaded != null) Loaded(this, new EventArgs()); };
        }

        /// <summary>
        /// Shows the items and the results of one design run.
        /// </summary>
        protected void Bind(DataTable targets, DataTable results)
        {
            m_silent = true;
            gridControlTargets.DataSource = targets;
            gridControlResults.DataSource = results;
            m_silent = false;
        }

        protected void Raise(EventHandler handler)
        {
            if (!m_silent && handler != null)
                handler(this, new EventArgs());
        }

        private void gridViewTargets_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent) return;
            DataRow row = gridViewTargets.GetDataRow(e.FocusedRowHandle);
            if (row != null && SelectedItemChange_Requested != null)
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs(row["name"] as string));
        }

        /// <summary>
        /// Focuses the item of that name; a name no row holds leaves the focus where it is.
        /// </summary>
        public string SelectedItem
        {
            set
            {
                m_silent = true;
                for (int i = 0; i < gridViewTargets.RowCount; i++)
                {
                    DataRow row = gridViewTargets.GetDataRow(i);
                    if (row != null && (row["name"] as string) == value)
                    {
                        gridViewTargets.FocusedRowHandle = i;
                        break;
                    }
                }
                m_silent = false;
            }
        }

        public event SelectedItemChangedHandler SelectedItemChange_Requested;

        public IResDrawArea DrawArea
        {
            get { return drawArea; }
        }

        /// <summary>
        /// Off while the presenter works, so no other item or option can be chosen meanwhile.
        /// </summary>
        public bool EnableEnvironment
        {
            set
            {
                gridControlTargets.Enabled = value;
                panelOptions.Enabled = value;
            }
        }

        public string Info
        {
            set { labelControlInfo.Text = value; }
        }

        public event EventHandler Loaded;
    }
}
