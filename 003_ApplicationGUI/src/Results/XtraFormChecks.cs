using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PassiveView;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Checks results: the elements of the chosen type on the left, the checks of the focused one on
    /// the right. Focusing an element asks the presenter for its checks by name. Succceeded tells
    /// whether the last name handed to SelectedItem was found in the list. Values written by the
    /// presenter raise no events.
    /// </summary>
    public class XtraFormChecks : DevExpress.XtraEditors.XtraForm, IChecksResultsForm
    {
        private bool m_silent = false;
        private bool m_succeeded = false;
        private ComboBoxEdit comboBoxEditElementType = new ComboBoxEdit();
        private GridControl gridControlTargets = new GridControl();
        private GridView gridViewTargets = new GridView();
        private GridControl gridControlChecks = new GridControl();
        private GridView gridViewChecks = new GridView();

        public XtraFormChecks()
        {
            comboBoxEditElementType.Dock = DockStyle.Top;
            gridControlTargets.Dock = DockStyle.Left;
            gridControlTargets.Width = 220;
            gridControlTargets.MainView = gridViewTargets;
            gridControlChecks.Dock = DockStyle.Fill;
            gridControlChecks.MainView = gridViewChecks;
            Controls.Add(gridControlChecks);
            Controls.Add(gridControlTargets);
            Controls.Add(comboBoxEditElementType);

            comboBoxEditElementType.SelectedIndexChanged += delegate
            {
                if (!m_silent && ElementType_Changed != null) ElementType_Changed(this, new EventArgs());
            };
            gridViewTargets.FocusedRowChanged += gridViewTargets_FocusedRowChanged;
            Load += delegate { if (Loaded != null) Loaded(this, new EventArgs()); };
        }

        private void gridViewTargets_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent) return;
            DataSetChecksResults.tblTargetItemRow row = gridViewTargets.GetDataRow(e.FocusedRowHandle) as DataSetChecksResults.tblTargetItemRow;
            if (row != null && SelectedItemChange_Requested != null)
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs(row.name));
        }

        #region IChecksResultsVco Members

        public string ElementType
        {
            get { return comboBoxEditElementType.Text; }
            set
            {
                m_silent = true;
                comboBoxEditElementType.Text = value;
                m_silent = false;
            }
        }

        public DataSetChecksResults.tblTargetItemDataTable TargetList
        {
            get { return gridControlTargets.DataSource as DataSetChecksResults.tblTargetItemDataTable; }
            set
            {
                m_silent = true;
                gridControlTargets.DataSource = value;
                m_silent = false;
            }
        }

        public DataSetChecksResults.tblCheckResultDataTable ChecksList
        {
            set { gridControlChecks.DataSource = value; }
        }

        public IEnumerable<string> ElementTypes_list
        {
            set
            {
                m_silent = true;
                comboBoxEditElementType.Properties.Items.Clear();
                if (value != null)
                    foreach (string s in value)
                        comboBoxEditElementType.Properties.Items.Add(s);
                m_silent = false;
            }
        }

        public event EventHandler ElementType_Changed;
        public event SelectedItemChangedHandler SelectedItemChange_Requested;

        public bool EnableEnvironment
        {
            set
            {
                comboBoxEditElementType.Enabled = value;
                gridControlTargets.Enabled = value;
            }
        }

        public string SelectedItem
        {
            set
            {
                m_succeeded = false;
                m_silent = true;
                for (int i = 0; i < gridViewTargets.RowCount; i++)
                {
                    DataSetChecksResults.tblTargetItemRow row = gridViewTargets.GetDataRow(i) as DataSetChecksResults.tblTargetItemRow;
                    if (row != null && row.name == value)
                    {
                        gridViewTargets.FocusedRowHandle = i;
                        m_succeeded = true;
                        break;
                    }
                }
                m_silent = false;
            }
        }

        public bool Succceeded
        {
            get { return m_succeeded; }
        }

        public event EventHandler Loaded;

        #endregion
    }
}
