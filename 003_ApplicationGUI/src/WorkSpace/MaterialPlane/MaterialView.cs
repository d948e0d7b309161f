/*
 * A material list panel: it shows materials in a DevExpress tree and turns user actions (link
 * clicks, double-clicks, in-place renames, leaving the control) into request events for a
 * subscriber to act on. The subscriber pushes state back through TreeTable, ActiveMaterial,
 * ActiveView and Set_is_Default. TreeTable rebuilds the whole tree and is marshalled to the UI
 * thread with Invoke. Materials are named by the text in a node's first column, and every lookup
 * by name goes through the recursive FindNode search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MyCad = PassiveView;
using PassiveView;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace ApplicationGUI.WorkSpace.MaterialPlane
{
    public partial class MaterialView : DevExpress.XtraEditors.XtraUserControl,
        PassiveView.WorkSpace.IMaterialListVco, PassiveView.IModelVco

    {
        /// <summary>
        /// ParentLookAndFeel is cleared after InitializeComponent so the control keeps the skin set
        /// in the designer rather than following its parent's look and feel.
        /// </summary>
        public MaterialView()
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;
        }
        

        /// <summary>
        /// Returns the focused node's first-column text, or null when nothing is focused; callers
        /// pass that null on unchanged inside their event args.
        /// </summary>
        private string get_selected()
        {
            if (treeListMaterials.FocusedNode == null)
            {
                return null;
            }
            return treeListMaterials.FocusedNode[0].ToString();
        }
        /// <summary>
        /// The inner if is the whole body of the outer one. With no focused node or no subscriber,
        /// e.Cancel is left alone and the in-place editor opens; otherwise the subscriber's answer
        /// decides, and false cancels the edit.
        /// </summary>
        private void treeListMaterials_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (treeListMaterials.FocusedNode != null)
                
                if(IsNodeEditable_Request!=null)
            {
                e.Cancel = !IsNodeEditable_Request(this, 
                    new MyCad.SelectionByNameEventArgs(treeListMaterials.FocusedNode[0].ToString()));
            }
        }

        /// <summary>
        /// Every add link follows this pattern: it raises its request only when someone has
        /// subscribed, and the view itself creates nothing.
        /// </summary>
        private void linkLabelAddSMat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddMaterialSteel_Request != null)
            {
                AddMaterialSteel_Request(this, new EventArgs());
            }
        }

        private void linkLabelAddCMat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddMaterialConcrete_Request != null)
            {
                AddMaterialConcrete_Request(this, new EventArgs());
            }
        }

        private void linkLabelAddSSMat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddMaterialSteelSheet_Request != null)
            {
                AddMaterialSteelSheet_Request(this, new EventArgs());
            }
        }

        private void linkLabelAddStMat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddMaterialStud_Request != null)
            {
                AddMaterialStud_Request(this, new EventArgs());
            }
        }

        private void linkLabelAddRMat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddMaterialReinforcement_Request != null)
            {
                AddMaterialReinforcement_Request(this, new EventArgs());
            }
        }

        private void linkLabelAddUMat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddMaterialUser_Request != null)
            {
                AddMaterialUser_Request(this, new EventArgs());
            }
        }
        /// <summary>
        /// Raises the request even when nothing is focused, in which case the name passed is null
        /// and the subscriber has to deal with it.
        /// </summary>
        private void linkLabelRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string selected = get_selected();
            if (RemoveMaterial_Request != null)
                RemoveMaterial_Request(this, new SelectionByNameEventArgs(selected));

        }

        /// <summary>
        /// Does the same as a double-click on the tree: both raise BeginEdit_Request with the
        /// focused name.
        /// </summary>
        private void linkLabelEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string name_cur = get_selected();


            if (BeginEdit_Request != null)
                BeginEdit_Request(this, 
                    new PassiveView.SelectionByNameEventArgs(name_cur));
        }

       
        #region IMaterialListVco Members

        /// <summary>
        /// Runs when an in-place edit is committed. Unchanged text returns at once without touching
        /// e.Valid. Otherwise the subscriber's result decides: renaming "A" to "B" is kept only if
        /// RenameMaterial_Request returns true, and with no subscriber the edit is always rejected.
        /// </summary>
        void treeListMaterials_ValidatingEditor(object sender, 
            DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string newName = (string)e.Value;
            string oldName = (string)treeListMaterials.FocusedNode[0];

            if (oldName == newName)
                return;

            if (RenameMaterial_Request != null)
                e.Valid = RenameMaterial_Request(this, 
                    new ElementNameChangeEventArgs(oldName, newName));
            else
                e.Valid = false;
        }


        /// <summary>
        /// Write-only. Invoke runs SetTreeTable on the UI thread. If Invoke throws (for example,
        /// before the control's handle exists), SetTreeTable is called directly, and any exception
        /// from that second try is swallowed, leaving the tree in whatever state the failed rebuild
        /// left it.
        /// </summary>
        public PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable TreeTable
        {
            set
            {
                try
                {
                    Invoke(new SetTreeTableDelegate(SetTreeTable), value);
                } catch(Exception)
                {
                    try
                    {
                        SetTreeTable(value);
                    } catch(Exception)
                    {
                        
                    }
                }
            }
        }

        void treeListMaterials_DoubleClick(object sender, EventArgs e)
        {
            string select_name = this.get_selected();
            if (BeginEdit_Request != null)
                BeginEdit_Request(this, new SelectionByNameEventArgs(select_name));
        }
        #endregion

        private delegate void SetTreeTableDelegate(PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable value);
        /// <summary>
        /// Clears the tree and appends one node per row, in row order. A parentId of -1 makes a
        /// root node; any other value is passed to AppendNode as the Id of an already appended
        /// node, so a parent row must come before its children. Image index 3 in imageCollection1
        /// marks the default material.
        /// </summary>
        private void SetTreeTable(PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable value)
        {
            treeListMaterials.ClearNodes();
            foreach (PassiveView.MainView.TreeDataSet.tblTreeNodeRow row in value.Rows)
            {
                TreeListNode node;
                if (Convert.ToInt32(row.parentId) == -1)
                {
                    node = treeListMaterials.AppendNode(new object[] { row.name }, null);
                }
                else
                {
                    node = treeListMaterials.AppendNode(new object[] { row.name }, Convert.ToInt32(row.parentId));
                }

                if (row.isDefault)
                    node.StateImageIndex = 3;
            }


        }

        /// <summary>
        /// Sets index 3 to mark the node or -1 to clear its image, then stops at the first match.
        /// FindNode only searches below each root, so a root node itself is never matched here.
        /// </summary>
        public void Set_is_Default(string name, bool isDefault)
        {
            foreach (TreeListNode node in treeListMaterials.Nodes)
            {
                TreeListNode locNode = FindNode(node, name);
                if (locNode != null)
                {
                    locNode.StateImageIndex = isDefault ? 3 : -1;
                    return;
                }
            }
        }

        /// <summary>
        /// Leaving the control ends any editing session through EndEdit_Request.
        /// </summary>
        private void MaterialView_Leave(object sender, EventArgs e)
        {
            if (EndEdit_Request != null)
                EndEdit_Request(this, new EventArgs());
        }

        private void linkLabelSetDef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetDefault();
        }

        /// <summary>
        /// Works from the first entry of the selection, not from the focused node; a null entry
        /// means there is no request.
        /// </summary>
        private void SetDefault()
        {
            string name_cur;
            var nodes = treeListMaterials.Selection;
            TreeListNode node = nodes[0];

            if (node == null)
                return;
            name_cur = (string)node[0];

            if (DefaultMaterialChanged_Request != null)
                DefaultMaterialChanged_Request(this, new PassiveView.SelectionByNameEventArgs(name_cur));
        }

        /// <summary>
        /// Checks all direct children of root before recursing, so a shallower match wins. Example:
        /// if root has children A and "X", and A has a child also named "X", the direct child is
        /// returned. Root itself is never compared, and a leaf returns null.
        /// </summary>
        private TreeListNode FindNode(TreeListNode root, string name)
        {
            if (root.Nodes.Count == 0)
                return null;
            foreach (TreeListNode node in root.Nodes)
            {
                if ((string)node[0] == name)
                {
                    return node;
                }
            }
            foreach (TreeListNode node in root.Nodes)
            {
                TreeListNode locNode = FindNode(node, name);
                if (locNode != null)
                {
                    return locNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Focuses the first node whose name matches; an unknown name leaves the focus where it
        /// was.
        /// </summary>
        public string ActiveMaterial
        {
            set
            {
                foreach (TreeListNode node in treeListMaterials.Nodes)
                {
                    TreeListNode locNode = FindNode(node, value);
                    if (locNode != null)
                    {
                        treeListMaterials.FocusedNode = locNode;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Removes and disposes every detail control in panelControlInfo that implements either
        /// material view interface, then docks the new one to fill the panel. A null value, or one
        /// that is not a Control, only clears the panel.
        /// </summary>
        public object ActiveView
        {
            set
            {
                foreach (Control ctrl in panelControlInfo.Controls)
                {
                    if (ctrl is PassiveView.ApplicationManagement.Material.IMaterialVCO
                        ||
                        ctrl is PassiveView.ApplicationManagement.Material.IMaterialSoilVCO)
                    {
                        panelControlInfo.Controls.Remove(ctrl);
                        ctrl.Dispose();
                    }
                }
                    
                if (value != null && value is Control)
                {
                    panelControlInfo.Controls.Add(value as Control);
                    (value as Control).Dock = DockStyle.Fill;
                }
            }
        }

        
       

        #region IMaterialListVco Members

        public event EventHandler Loaded;

        /// <summary>
        /// Subscribers handle these requests; only the handlers for RenameMaterial_Request and
        /// IsNodeEditable_Request return a value, which the view uses as accept or reject.
        /// </summary>
        public event PassiveView.WorkSpace.MaterialSelectionHandler DefaultMaterialChanged_Request;

        public event EventHandler AddMaterialSteel_Request;

        public event EventHandler AddMaterialConcrete_Request;

        public event EventHandler AddMaterialSteelSheet_Request;

        public event EventHandler AddMaterialStud_Request;

        public event EventHandler AddMaterialReinforcement_Request;

        public event EventHandler AddMaterialUser_Request;

        public event EventHandler AddMaterialSoil_Request;

        public event PassiveView.RemoveElementHandler RemoveMaterial_Request;

        public event PassiveView.RenameElementHandler RenameMaterial_Request;

        public event PassiveView.WorkSpace.MaterialSelectionHandler BeginEdit_Request;

        public event EventHandler EndEdit_Request;

        public event PassiveView.IsNodeEditable IsNodeEditable_Request;

        #endregion

        /// <summary>
        /// The soil link follows the same subscriber check as the other add links.
        /// </summary>
        private void linkLabelAddSoilMaterial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddMaterialSoil_Request != null)
                AddMaterialSoil_Request(this, new EventArgs());
        }
    }
}
