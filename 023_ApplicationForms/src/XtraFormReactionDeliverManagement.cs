/*
 * Shows secondary beams and the elements that deliver their reactions in an editable tree, and
 * writes the edited share coefficients back. Assigning Source builds a flat table with one parent
 * row per beam and one child row per deliverer, marked L for the start list or R for the end list,
 * and binds it to the tree through ParentName and Name. On Ok the table is checked so that each
 * beam's coefficients sum to 1 on each side, and only then are they copied into the matching
 * deliverer objects. The CantClose flag, set by that check and cleared by Cancel, decides whether
 * the closing handler keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

using BuildingShell.RunAnalysis.LoadGeneration;
using BuildingStruct;

namespace ApplicationForms
{
    public partial class XtraFormReactionDeliverManagement : DevExpress.XtraEditors.XtraForm, IReactionUtilityView
    {
        public XtraFormReactionDeliverManagement()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
        }
        #region Fields

        /// <summary>
        /// The same list serves as the source of the table and as the target of the write-back, so
        /// Ok changes its deliverer objects in place.
        /// </summary>
        IList<SecondaryBeamReactionsDeliverers> m_source;
        /// <summary>
        /// True after a failed coefficient check, which makes FormClosingHandler cancel the close.
        /// </summary>
        bool CantClose;
        private BasicOperations.IRequestManager m_RequestManager;
        private BasicOperations.Resourcer m_Resourcer;
        #endregion
        #region Properties

        public IList<SecondaryBeamReactionsDeliverers> Source
        {
            get { return m_source; }
            set
            {
                m_source = value;
                // The tree is rebuilt on every assignment, and the value must not be null because
                // FillDataset enumerates it.
                FillDataset();
            }
        }

        private void FillDataset()
        {
            var ds = new PassiveView.Utilities.BeamsNeighboursDataSet();

            double coeff;
            int counter = 0;
            foreach (var item in m_source)
            {
                // The parent row has no ParentName, coefficient or side, so it becomes a root node
                // showing the beam itself.
                object[] objs = { item.beam.Name, null, item.beam.Name, (item.beam as LinearElement).Section_ID, null, null };
                ds.BeamsRelations.Rows.Add(objs);

                // The running beam index is appended to the beam name, so beam B1 taken as the
                // third beam gives the child key B12.
                string name = item.beam.Name + counter++;
                foreach (var subitem in item.list_start)
                {
                    // A deliverer that is the beam itself is left out of the table, so its
                    // coefficient is never shown or changed.
                    if (item.beam.Name == subitem.element.Name)
                        continue;
                    coeff = subitem.coefficient;
                    objs = new object[] { name, item.beam.Name, subitem.element.Name, getSection(subitem), coeff, "L" };
                    ds.BeamsRelations.Rows.Add(objs);
                }

                foreach (var subitem in item.list_end)
                {
                    if (item.beam.Name == subitem.element.Name)
                        continue;
                    coeff = subitem.coefficient;
                    objs = new object[] { name, item.beam.Name, subitem.element.Name,getSection(subitem), coeff, "R" };
                    ds.BeamsRelations.Rows.Add(objs);
                }
            }

            // The tree nests each row under the row whose Name equals its ParentName.
            treeList.DataSource = ds.BeamsRelations;
            treeList.ParentFieldName = "ParentName";
            treeList.KeyFieldName = "Name";


            treeList.PopulateColumns();

            treeList.ExpandAll();

            // Name, section and side are locked so that only the coefficient is meant to be
            // edited.
            treeList.Columns["Displ_Name"].OptionsColumn.AllowEdit = false;
            treeList.Columns["Section_ID"].OptionsColumn.AllowEdit = false;
            treeList.Columns["Position"].OptionsColumn.AllowEdit = false;

            
        }

        /// <summary>
        /// Returns the section of a linear or surface element, and an empty string for any other
        /// element type.
        /// </summary>
        private static string getSection(ReactionDelivererInfo info)
        {
            string ret = "";
            if (info.element is LinearElement)
                ret = (info.element as LinearElement).Section_ID;
            else if (info.element is SurfaceElement)
                ret = (info.element as SurfaceElement).Section_ID;
            return ret;
        }

        #endregion
        #region Private Methods
        /// <summary>
        /// check if the sum of coeffs =1
        /// </summary>
        private bool CheckCoeff()
        {
            var dt = (PassiveView.Utilities.BeamsNeighboursDataSet.BeamsRelationsDataTable)treeList.DataSource;

            string beamName = "";
            // The sums start at 1.0 so that the first parent row, which has no beam before it,
            // passes the check.
            double leftSum = 1.0;
            double rightSum = 1.0;
            int c = 0;
            int count = dt.Rows.Count;
            CantClose = false;
            
            foreach (var item in dt.Rows)
            {
                c++;
                var row = (PassiveView.Utilities.BeamsNeighboursDataSet.BeamsRelationsRow)item;
                if (!row.IsPositionNull())
                {
                    if (row.Position == "R")
                        rightSum += row.Coeff;
                    else if (row.Position == "L")
                        leftSum += row.Coeff;
                }
                // A parent row closes the group of the beam before it, and the last row closes the
                // final group after its own coefficient has been added.
                if (row.IsParentNameNull()||(c==count))
                {
                    // With L coefficients 0.4 and 0.6 and a single R of 1.0, both sums are 1.0 and
                    // the group passes; a beam with no deliverers on one side sums to 0 on that
                    // side and fails.
                    if (Math.Abs(rightSum - 1.0) > 1e-9 || Math.Abs(leftSum - 1.0) > 1e-9)
                    {
                        MessageBox.Show("The sum of coefficients <> 1 for beam " + beamName);
                        CantClose = true;
                        return false;
                    }
                    else
                    {
                        // The name is kept so that the message names the beam whose group is being
                        // summed.
                        beamName = row.Name;
                        rightSum = 0.0;
                        leftSum = 0.0;
                        
                    }
                }
            }
            return true;
        }
        #endregion
        private void btnOk_Click(object sender, EventArgs e)
        {
            var dt = (PassiveView.Utilities.BeamsNeighboursDataSet.BeamsRelationsDataTable)treeList.DataSource;

            int count = dt.Rows.Count;

            // On failure CantClose stays true, so the close started by btnOk's OK DialogResult is
            // cancelled.
            CantClose = !CheckCoeff();
            if (CantClose)
                return;
            //update deliverers data
            PassiveView.Utilities.BeamsNeighboursDataSet.BeamsRelationsRow row;
            foreach (var item in dt.Rows)
            {
                row = (PassiveView.Utilities.BeamsNeighboursDataSet.BeamsRelationsRow)item;
                if (!row.IsParentNameNull())
                    foreach (var src in m_source)
                        if (src.beam.Name == row.ParentName)
                        {
                            // The side column picks the start or end list of the beam named by
                            // ParentName.
                            IList<ReactionDelivererInfo> source2update = row.Position == "L" ? src.list_start : src.list_end;
                            for (int i = 0; i < source2update.Count; i++)
                            {
                                ReactionDelivererInfo rdi = source2update[i];
                                // Only the first deliverer with a matching name is updated; a row
                                // with no match changes nothing.
                                if (row.Displ_Name == rdi.element.Name)
                                {
                                    rdi.coefficient = row.Coeff;
                                    break;
                                }
                            }

                        }
            }
        }

        private void OnShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Parent beam rows have children and cannot be edited, so only deliverer rows accept
            // input.
            e.Cancel = treeList.FocusedNode.HasChildren;
        }
        private void FormClosingHandler(object sender, FormClosingEventArgs e)
        {
            e.Cancel = CantClose;

        }
        #region IReactionUtilityView Members

        public BasicOperations.IRequestManager RequestManager
        {
            get
            {
                return m_RequestManager;
            }
            set
            {
                m_RequestManager = value;
            }
        }

        public BasicOperations.Resourcer Resourcer
        {
            get
            {
                return m_Resourcer;
            }
            set
            {
                m_Resourcer = value;
            }
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the dialog close even after a failed check on Ok.
            CantClose = false;
        }

        private void OnFocusNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Reads column 2, the display name, from the row whose index equals the node Id, and
            // RequestManager must be assigned before any node gets focus.
            string name = (string)((PassiveView.Utilities.BeamsNeighboursDataSet.BeamsRelationsDataTable)treeList.DataSource).Rows[e.Node.Id].ItemArray[2];
            m_RequestManager.RequestSelection(name);
        }

        #region IReactionUtilityView Members


        DialogResult IReactionUtilityView.ShowDialog()
        {
            // Uses Form.ShowDialog, which returns OK or Cancel from the button that closed the
            // dialog.
            return ShowDialog();
        }

        #endregion
    }
}
