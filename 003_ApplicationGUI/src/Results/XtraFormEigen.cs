using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Eigen modes of the building: one row a mode (period and mass ratios), with the summed mass
    /// ratios per direction below. When Y takes no part in the modes its total is not shown.
    /// </summary>
    public class XtraFormEigen : DevExpress.XtraEditors.XtraForm, IEigenForm
    {
        private GridControl gridControlEigen = new GridControl();
        private GridView gridViewEigen = new GridView();
        private LabelControl labelControlTotalX = new LabelControl();
        private LabelControl labelControlTotalY = new LabelControl();
        private LabelControl labelControlTotalZ = new LabelControl();
        private LabelControl labelControlTotalRZ = new LabelControl();

        public XtraFormEigen()
        {
            FlowLayoutPanel totals = new FlowLayoutPanel();
            totals.Dock = DockStyle.Bottom;
            totals.Height = 24;
            totals.Controls.AddRange(new Control[] { labelControlTotalX, labelControlTotalY, labelControlTotalZ, labelControlTotalRZ });
            gridControlEigen.Dock = DockStyle.Fill;
            gridControlEigen.MainView = gridViewEigen;
            Controls.Add(gridControlEigen);
            Controls.Add(totals);
            Load += delegate { if (Loaded != null) Loaded(this, new EventArgs()); };
        }

        #region IEigenVco Members

        public DataSetEigen.tblEigenDataTable Table
        {
            set { gridControlEigen.DataSource = value; }
        }

        public double TotalX { set { labelControlTotalX.Text = "ΣMx = " + value.ToString("F3"); } }
        public double TotalY { set { labelControlTotalY.Text = "ΣMy = " + value.ToString("F3"); } }
        public double TotalZ { set { labelControlTotalZ.Text = "ΣMz = " + value.ToString("F3"); } }
        public double TotalRZ { set { labelControlTotalRZ.Text = "ΣRMz = " + value.ToString("F3"); } }

        public bool Y_NotParticipate
        {
            set { labelControlTotalY.Visible = !value; }
        }

        public event EventHandler Loaded;

        #endregion
    }
}
