/*
 * Shows beam neighbour relations as a tree bound to a dataset table and lets the user edit only
 * leaf rows. Closing runs a validation round: FormClosing raises CheckValidity_Requested, and the
 * listener must set CannotClose inside that handler, because the flag is read right afterwards to
 * decide the close. Focus changes forward a value from the focused row, the memo editor rejects
 * every change, and the form disposes itself once closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BasicOperations;
using PassiveView;
using PassiveView.Utilities;

namespace ApplicationGUI.Utils
{
    public partial class XtraFormReactionDeliverManagement : DevExpress.XtraEditors.XtraForm, IReactionDeliverForm
    {
        private bool CantClose;
        Resourcer m_Resourcer;

        public XtraFormReactionDeliverManagement()
        {
            m_Resourcer = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            InitializeComponent();
            defaultLookAndFeel1.LookAndFeel.ParentLookAndFeel = null;
            CantClose = false;
        }

        /// <summary>
        /// Rows link to their parent by ParentName matching Name. The code expects columns named
        /// Displ_Name, Position, Section_ID and Coeff to exist after PopulateColumns.
        /// </summary>
        public BeamsNeighboursDataSet DataSet
        {
            set
            {

                treeList.DataSource = value.BeamsRelations;
                treeList.ParentFieldName = "ParentName";
                treeList.KeyFieldName = "Name";
                treeList.PopulateColumns();
                treeList.ExpandAll();

                // Name and position are read-only, Coeff stays editable under OnShowingEditor's
                // leaf-only rule, and Section_ID is removed from view.
                treeList.Columns["Displ_Name"].OptionsColumn.AllowEdit = false;
                treeList.Columns["Position"].OptionsColumn.AllowEdit = false;
                treeList.Columns.Remove(treeList.Columns["Section_ID"]);

                treeList.Columns["Displ_Name"].Caption = m_Resourcer.GetResourceString("IDS_Name");
                treeList.Columns["Coeff"].Caption = m_Resourcer.GetResourceString("IDS_Coeff");
                treeList.Columns["Position"].Caption = m_Resourcer.GetResourceString("IDS_Position");

            }
        }

        void OnShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing is allowed only on nodes without children
            e.Cancel = (treeList.FocusedNode.HasChildren);
        }

        private void FormClosingHandler(object sender, FormClosingEventArgs e)
        {
            if (CheckValidity_Requested != null)
                CheckValidity_Requested(this, new EventArgs());

            // This is read only after the event returns, so a listener must update CannotClose
            // synchronously for the close to be blocked.
            e.Cancel = CantClose;
           

        }

        private void OnFocusNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                string str = "";
                // The node Id is used as a row index into the bound table, which assumes that
                // nodes and rows share the same order. The third column's text becomes the
                // selection name.
                int Index = e.Node.Id;

                str = (treeList.DataSource as DataTable).Rows[Index][2].ToString();

                if (SelectedItemChange_Requested != null)
                    SelectedItemChange_Requested(this, new SelectionByNameEventArgs(str));
            }

        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        public event System.EventHandler Loaded;      
        public event SelectedItemChangedHandler SelectedItemChange_Requested;       
        public event CheckElementChangedHandler CheckElementChange_Requested;

        #region IReactionDeliverForm Members

        public bool CannotClose
        {
            get
            {
                return CantClose;
            }
            set
            {
                CantClose = value;
            }
        }

        public void ShowMessage(string msg)
        {
            System.Windows.Forms.MessageBox.Show(msg);
        }       

        #endregion

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void XtraFormReactionDeliverManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Because the form is disposed on FormClosed, this instance cannot be shown again
            // after it closes.
            Dispose();
        }

        private void memoEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancelling every edit-value change keeps the memo from being edited.
            e.Cancel = true;
        }

        public event System.EventHandler CheckValidity_Requested;

        #region IApplicationForm Members

        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion
    }
}
