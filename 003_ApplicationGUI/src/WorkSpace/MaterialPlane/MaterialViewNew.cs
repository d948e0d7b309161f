/*
 * A DevExpress user control that lists materials in a tree and turns user actions into request
 * events for a presenter. Data comes in through the TreeTable, ActiveMaterial and ActiveView
 * setters, while double-click, the edit link, in-place renaming and leaving the control raise
 * events. Some of these events return a bool that decides whether the control allows an edit or
 * accepts a rename. Nodes are identified only by the text in column 0, so material names serve as
 * keys for focus, renaming and default selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using PassiveView;
using PassiveView.MainView;
using PassiveView.WorkSpace;
using PassiveView.ApplicationManagement.Material;

namespace ApplicationGUI.WorkSpace.MaterialPlane
{
    public partial class MaterialViewNew : XtraUserControl, IMaterialListVco, IModelVco
    {
        #region private member
        private bool m_silent;
        #endregion

        /// <summary>
        /// Lets SetTreeTable be passed to Control.Invoke, so the tree is rebuilt on the UI thread.
        /// </summary>
        private delegate void SetTreeTableDelegate(TreeDataSet.tblTreeNodeDataTable value);

        #region constructor
        public MaterialViewNew()
        {
            InitializeComponent();
            // Clearing the parent look-and-feel keeps the skin chosen in the designer instead of
            // inheriting the host's skin.
            LookAndFeel.ParentLookAndFeel = null;
            linkLabelSetDef.Visible = false;
            Load += new EventHandler(MaterialViewNew_Load);
        }

        /// <summary>
        /// Raised from the WinForms Load event, so the presenter fills the tree once the control
        /// has been created.
        /// </summary>
        private void MaterialViewNew_Load(object sender, EventArgs e)
        {
            // Fires once the control has loaded, so the presenter fills the tree only after the
            // control is set up.
            if (Loaded != null)
            {
                Loaded(this, new EventArgs());
            }
        }
        #endregion

        #region events
        public event EventHandler Loaded;
        public event MaterialSelectionHandler DefaultMaterialChanged_Request;
        public event EventHandler AddMaterialSteel_Request;
        public event EventHandler AddMaterialConcrete_Request;
        public event EventHandler AddMaterialSteelSheet_Request;
        public event EventHandler AddMaterialStud_Request;
        public event EventHandler AddMaterialReinforcement_Request;
        public event EventHandler AddMaterialUser_Request;
        public event EventHandler AddMaterialSoil_Request;
        public event RemoveElementHandler RemoveMaterial_Request;
        public event RenameElementHandler RenameMaterial_Request;
        public event MaterialSelectionHandler BeginEdit_Request;
        public event EventHandler EndEdit_Request;
        public event IsNodeEditable IsNodeEditable_Request;
        #endregion

        #region private methods
        /// <summary>
        /// Returns the column-0 name of the focused node, or null when no node is focused; both
        /// edit handlers pass that null straight on in BeginEdit_Request.
        /// </summary>
        private string get_selected()
        {
            if (treeListMaterials.FocusedNode == null)
            {
                return null;
            }
            return treeListMaterials.FocusedNode[0].ToString();
        }

        private void treeListMaterials_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (treeListMaterials.FocusedNode != null && IsNodeEditable_Request != null)
            {
                // In-place editing opens only if the handler returns true; with no subscriber the
                // editor is never cancelled.
                e.Cancel = !IsNodeEditable_Request(this, new SelectionByNameEventArgs(treeListMaterials.FocusedNode[0].ToString()));
            }
        }

        private void linkLabelEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string selection = get_selected();
            if (BeginEdit_Request != null)
            {
                BeginEdit_Request(this, new SelectionByNameEventArgs(selection));
            }
        }

        private void treeListMaterials_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            string newName = (string)e.Value;
            string oldName = (string)treeListMaterials.FocusedNode[0];
            // An unchanged name is accepted without raising a rename request.
            if (oldName == newName)
            {
                return;
            }
            if (RenameMaterial_Request != null)
            {
                // The handler's result decides whether the edit is accepted; with no subscriber
                // every changed name is rejected.
                e.Valid = RenameMaterial_Request(this, new ElementNameChangeEventArgs(oldName, newName));
            }
            else
            {
                e.Valid = false;
            }
        }

        private void treeListMaterials_DoubleClick(object sender, EventArgs e)
        {
            string selection = get_selected();
            if (BeginEdit_Request != null)
            {
                BeginEdit_Request(this, new SelectionByNameEventArgs(selection));
            }
        }

        private void SetTreeTable(TreeDataSet.tblTreeNodeDataTable value)
        {
            // Rows with parentId -1 become roots. Any other parentId is passed as an int, so the
            // row is attached to the node with that tree ID, which means the parent row must
            // already have been appended. For example, rows (Steel,-1) then (S235,0) put S235
            // under the node whose ID is 0.
            treeListMaterials.ClearNodes();
            foreach (TreeDataSet.tblTreeNodeRow row in value.Rows)
            {
                if (Convert.ToInt32(row.parentId) == -1)
                {
                    treeListMaterials.AppendNode(new object[] { row.name }, null);
                }
                else
                {
                    treeListMaterials.AppendNode(new object[] { row.name }, Convert.ToInt32(row.parentId));
                }
            }
        }

        private void MaterialView_Leave(object sender, EventArgs e)
        {
            // Leaving the control always asks the presenter to end any edit in progress.
            if (EndEdit_Request != null)
            {
                EndEdit_Request(this, new EventArgs());
            }
        }

        /// <summary>
        /// Compares all direct children before descending, so the shallowest match is found first,
        /// and the root argument itself is never compared. For example, with root R, children X and
        /// Y, and a grandchild Y under X, searching for "Y" returns R's own child Y.
        /// </summary>
        private TreeListNode FindNode(TreeListNode root, string name)
        {
            if (root.Nodes.Count == 0)
            {
                return null;
            }
            foreach (TreeListNode child in root.Nodes)
            {
                if ((string)child[0] == name)
                {
                    return child;
                }
            }
            foreach (TreeListNode child in root.Nodes)
            {
                TreeListNode found = FindNode(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void linkLabelSetDef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetDefault();
        }

        private void SetDefault()
        {
            // Only the first selected node is used as the new default.
            TreeListNode node = treeListMaterials.Selection[0];
            if (node == null)
            {
                return;
            }
            string selection = (string)node[0];
            if (DefaultMaterialChanged_Request != null)
            {
                DefaultMaterialChanged_Request(this, new SelectionByNameEventArgs(selection));
            }
        }
        #endregion

        #region public members
        public TreeDataSet.tblTreeNodeDataTable TreeTable
        {
            set
            {
                try
                {
                    // Invoke marshals the rebuild to the UI thread. If Invoke throws, for example
                    // before the window handle exists, the tree is set directly instead, and any
                    // error from that second attempt is dropped.
                    Invoke(new SetTreeTableDelegate(SetTreeTable), new object[] { value });
                }
                catch (Exception)
                {
                    try
                    {
                        SetTreeTable(value);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public void Set_is_Default(string name, bool isDefault)
        {
        }

        public string ActiveMaterial
        {
            set
            {
                // Each top-level node is passed to FindNode as a root, so only its descendants are
                // compared, never the top-level nodes themselves. Focus moves to the first match
                // and stays unchanged if nothing matches.
                foreach (TreeListNode node in treeListMaterials.Nodes)
                {
                    TreeListNode found = FindNode(node, value);
                    if (found != null)
                    {
                        treeListMaterials.FocusedNode = found;
                        break;
                    }
                }
            }
        }

        public object ActiveView
        {
            set
            {
                // Removes and disposes any material view already in the panel before showing the
                // new one.
                foreach (Control control in panelControlInfo.Controls)
                {
                    if (control is IMaterialVCO || control is IMaterialSoilVCO)
                    {
                        panelControlInfo.Controls.Remove(control);
                        control.Dispose();
                    }
                }
                // A value that is not a Control is ignored, so passing null only clears the panel.
                if (value != null && value is Control)
                {
                    panelControlInfo.Controls.Add(value as Control);
                    (value as Control).Dock = DockStyle.Fill;
                }
            }
        }
        #endregion
    }
}
