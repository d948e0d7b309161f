/*
 * Tree-list view of named structural elements that turns user actions into events and takes
 * updates from outside. Focus changes raise SelectedItemChange_Requested, while double-click and
 * the edit link raise Properties_Request. The remove link raises RemoveElement_Request, and the
 * search button raises LocateItem_Requested with the typed text. Incoming calls (TreeTable,
 * UpdateNodesOf, AppendNodeAt, RemoveNode, RenameNode) marshal their work to the UI thread with
 * Invoke and run it directly if Invoke throws. The shared m_silent flag wraps every programmatic
 * change so the focus handler does not echo it back as a user selection. Nodes are found by the
 * text in their first column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PassiveView;
using DevExpress.XtraTreeList;
using PassiveView.WorkSpace;
using ApplicationGUI.WorkSpace;
using BasicOperations;
using PassiveView.MainView;
using DevExpress.XtraTreeList.Nodes;
using ApplicationGUI.ApplicationForms;
using DevExpress.XtraEditors.Controls;
using tblTreeNodeElementDataTable = PassiveView.MainView.TreeDataSet.tblTreeNodeElementDataTable;
using tblTreeNodeElementRow = PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow;
using Workplane = PassiveView.Workplane;

namespace ApplicationGUI.WorkSpace.StructuralPlane
{
	public class StructuralView : DevExpress.XtraEditors.XtraUserControl, IStructuralListVco, IModelVco
    {
        /// <summary>
        /// a silent node manipulation is initiated by
        /// the software and not by the user action.
        /// </summary>
        private bool m_silent = false;


        /// <summary>
        /// Control.Invoke needs a concrete delegate, so each private worker gets a matching
        /// delegate type to be run on the control's UI thread.
        /// </summary>
        private delegate void SetTreeTableDelegate(tblTreeNodeElementDataTable value);
        private delegate void UpdateNodesOfDelegate(string parentName, tblTreeNodeElementRow[] dataRows);
        private delegate void AppendNodeAtDelegate(string parentName, tblTreeNodeElementRow dataRow);
        private delegate void RemoveNodeDelegate(string name);
        private delegate void RenameNodeDelegate(string oldName, string newName);
		private delegate void InsertNodeDelegate(tblTreeNodeElementRow row);
		private delegate void ChangeFocusedNodeDelegate(TreeListNode node);

        public event EventHandler Loaded;
        public event RemoveElementHandler RemoveElement_Request;
        public event SelectedItemChangedHandler SelectedItemChange_Requested;
        public event SelectedItemChangedHandler LocateItem_Requested;
        public event SelectedItemChangedHandler Properties_Request;

        public StructuralView()
		{
			InitializeComponent();
			this.LookAndFeel.ParentLookAndFeel = null;
		}

		/// <summary>
		/// Cancelling every editor request keeps the tree read-only, so double-click reaches the
		/// properties request instead of opening a cell editor.
		/// </summary>
		private void treeListSections_ShowingEditor(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// The first column holds the element name, and that name is the key used by every event
		/// and by FindNode; null means no node has focus.
		/// </summary>
		private string SelectedNodeName
		{
			get
			{
				if (treeListElements.FocusedNode == null) return null;
				return treeListElements.FocusedNode[0].ToString();
			}
		}

		/// <summary>
		/// Unlike the edit link, this raises the event even with no focused node, so listeners can
		/// receive a null name.
		/// </summary>
		private void linkLabelRemoveS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (RemoveElement_Request != null)
				RemoveElement_Request(this, new SelectionByNameEventArgs(SelectedNodeName));
		}

		private void linkLabelEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (SelectedNodeName != null && Properties_Request != null)
				Properties_Request(this, new SelectionByNameEventArgs(SelectedNodeName));
		}

		private void treeListSections_DoubleClick(object sender, EventArgs e)
		{
			if (SelectedNodeName != null && Properties_Request != null)
				Properties_Request(this, new SelectionByNameEventArgs(SelectedNodeName));
		}

		/// <summary>
		/// Only user-driven changes get through: programmatic ones are filtered by m_silent, and a
		/// focus change to no node is ignored.
		/// </summary>
		private void treeListElements_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			if (m_silent) return;
			if (SelectedNodeName == null) return;
			if (SelectedItemChange_Requested != null)
				SelectedItemChange_Requested(this, new SelectionByNameEventArgs(SelectedNodeName));
		}
		#region IStructuralListVco Members

		/// <summary>
		/// Rows are appended in table order and each one looks up its parent by Id, so a parent row
		/// has to come before its children.
		/// </summary>
		private void SetTreeTable(tblTreeNodeElementDataTable value)
		{
			m_silent = true;
			treeListElements.ClearNodes();
			foreach (tblTreeNodeElementRow row in value.Rows)
			{
				insertNode(row);
			}
			m_silent = false;
		}
		/// <summary>
		/// Invoke throws when the control has no window handle yet; the catch then builds the tree
		/// on the calling thread.
		/// </summary>
		public tblTreeNodeElementDataTable TreeTable
		{
			set
			{
				try
				{
					this.Invoke(new SetTreeTableDelegate(SetTreeTable),value);
				}
                catch 
                {
					SetTreeTable(value);
				}
			}
		}

        private int getImage(Workplane.ELEMENT_TYPE p)
        {
            return 0;
        }

        /// <summary>
        /// A parentId of -1 makes a root holding only the name, so the second column stays empty
        /// for roots. Any other value adds name and description under the tree node whose Id equals
        /// the converted parentId. For example, parentId 3 goes under node Id 3.
        /// </summary>
        private void insertNode_handler(tblTreeNodeElementRow row)
        {
            TreeListNode localNode;
            if (Convert.ToInt32(row.parentId) == -1)
                localNode = treeListElements.AppendNode(new object[] { row.name }, null);
            else
                localNode = treeListElements.AppendNode(new object[] { row.name, row.description }, Convert.ToInt32(row.parentId));

            // Rows with elementType -1 get no state image; any other type takes its index from
            // getImage, which returns 0 for every type.
            if (row.elementType != -1)
            {
                localNode.StateImageIndex = getImage((Workplane.ELEMENT_TYPE)row.elementType);
            }
        }
		/// <summary>
		/// Called from the UI thread, Invoke runs the handler at once, so the workers can call this
		/// whether or not they are already inside an Invoke.
		/// </summary>
		private void insertNode(tblTreeNodeElementRow row)
		{
			try
			{
				this.Invoke(new InsertNodeDelegate(insertNode_handler), row);
			}
            catch
            {
				insertNode_handler(row);
			}
		}

		/// <summary>
		/// Checks all direct children of root by name before descending into each child in turn,
		/// and returns the first match. A node without children returns null.
		/// </summary>
		private TreeListNode FindNode(TreeListNode root, string name)
		{
			if (root.Nodes.Count == 0) return null;
			
			foreach (TreeListNode node in root.Nodes)
				if ((string)node[0] == name)
					return node;

			foreach (TreeListNode node in root.Nodes)
			{
				TreeListNode foundNode;
				foundNode = FindNode(node, name);
				if (foundNode != null)
					return foundNode;
			}
			return null;
		}

		/// <summary>
		/// Each top-level node and then its whole subtree are searched before moving to the next;
		/// with duplicate names, the first one found in this order wins.
		/// </summary>
		private TreeListNode FindNode(string name)
		{
			foreach (TreeListNode node in treeListElements.Nodes)
			{
				if ((string)node[0] == name)
				{
					return node;
				}
				TreeListNode foundNode;
				foundNode = FindNode(node, name);
				if (foundNode != null)
				{
					return foundNode;
				}
			}
			return null;
		}

		/// <summary>
		/// Only the children of parentName are cleared. The new rows are placed by their own
		/// parentId, not under parentNode, and an unknown parentName leaves the tree unchanged.
		/// </summary>
		private void _UpdateNodesOf(string parentName, tblTreeNodeElementRow[] dataRows)
        {
            TreeListNode parentNode = FindNode(parentName);
            if (parentNode == null)
                return;
            m_silent = true;
            parentNode.Nodes.Clear();
            foreach (tblTreeNodeElementRow row in dataRows)
            {
                insertNode(row);
            }
            m_silent = false;
        }

		public void UpdateNodesOf(string parentName, tblTreeNodeElementRow[] dataRows)
		{
			try
			{
				this.Invoke(new UpdateNodesOfDelegate(_UpdateNodesOf), parentName, dataRows);
			}
            catch
            {
				_UpdateNodesOf(parentName, dataRows);
			}
		}

		/// <summary>
		/// Where the row lands is decided only by dataRow.parentId inside insertNode_handler.
		/// </summary>
		private void _AppendNodeAt(string parentName, tblTreeNodeElementRow dataRow)
		{
			m_silent = true;
			insertNode(dataRow);
			m_silent = false;
		}

		public void AppendNodeAt(string parentName, tblTreeNodeElementRow dataRow)
		{
			try
			{
				this.Invoke(new AppendNodeAtDelegate(_AppendNodeAt), parentName, dataRow);
			}
            catch
            {
				_AppendNodeAt(parentName, dataRow);
			}
		}

		/// <summary>
		/// An unknown name leaves the tree as it is; m_silent hides any focus change caused by the
		/// removal.
		/// </summary>
		private void _RemoveNode(string name)
		{
			TreeListNode node = FindNode(name);
			if (node != null)
			{
				m_silent = true;
				treeListElements.Nodes.Remove(node);
				m_silent = false;
			}
		}

		public void RemoveNode(string name)
		{
			try
			{
				this.Invoke(new RemoveNodeDelegate(_RemoveNode), name);
			}
            catch
            {
				_RemoveNode(name);
			}
		}

		/// <summary>
		/// The first-column text is also FindNode's key, so later calls must use newName.
		/// </summary>
		private void _RenameNode(string oldName, string newName)
		{
			TreeListNode node = FindNode(oldName);
			if (node != null)
			{
				m_silent = true;
				node[0] = newName;
				m_silent = false;
			}
		}

		public void RenameNode(string oldName, string newName)
		{
			try
			{
				this.Invoke(new RenameNodeDelegate(_RenameNode), oldName, newName);
			}
			catch
			{
				_RenameNode(oldName, newName);
			}
		}

		/// <summary>
		/// The lookup runs on the calling thread, and only the focus change is marshalled. If both
		/// Invoke and the direct call fail, a message box is shown, and m_silent is still reset.
		/// </summary>
		public void SelectNode(string p)
		{
			TreeListNode node = FindNode(p);
			if (node != null)
			{
				m_silent = true;
				try
				{
					this.treeListElements.Invoke(new ChangeFocusedNodeDelegate(ChangeFocusedNode), node);
				}
                catch (Exception)
                {
                    try
                    {
                        ChangeFocusedNode(node);                        
                    }
                    catch
                    {
                        MessageBox.Show("internal non critical, node - focus problem");
                    }
                    
                }
				m_silent = false;
			}
		}

		private void ChangeFocusedNode(TreeListNode node)
		{
			treeListElements.FocusedNode = node;
		}

		#endregion

        /// <summary>
        /// Sends the raw search text, which may be empty, to listeners; nothing here checks that a
        /// node with that name exists.
        /// </summary>
        private void buttonEditLoc_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (LocateItem_Requested != null)
                LocateItem_Requested(this, new SelectionByNameEventArgs(buttonEditLoc.Text));
        }

        private void buttonEditLoc_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel linkLabelEdit;
        private System.Windows.Forms.LinkLabel linkLabelRemoveS;
        private DevExpress.XtraTreeList.TreeList treeListElements;
        private DevExpress.XtraTreeList.Columns.TreeListColumn StructuralElements;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditLoc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // imageCollection1 was created with this container, so disposing the container
            // disposes the image list too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StructuralView));
            this.linkLabelEdit = new System.Windows.Forms.LinkLabel();
            this.linkLabelRemoveS = new System.Windows.Forms.LinkLabel();
            this.treeListElements = new DevExpress.XtraTreeList.TreeList();
            this.StructuralElements = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.buttonEditLoc = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLoc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabelEdit
            // 
            this.linkLabelEdit.AccessibleDescription = null;
            this.linkLabelEdit.AccessibleName = null;
            resources.ApplyResources(this.linkLabelEdit, "linkLabelEdit");
            this.linkLabelEdit.Font = null;
            this.linkLabelEdit.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.linkLabelEdit.LinkVisited = true;
            this.linkLabelEdit.Name = "linkLabelEdit";
            this.linkLabelEdit.TabStop = true;
            this.linkLabelEdit.UseCompatibleTextRendering = true;
            this.linkLabelEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEdit_LinkClicked);
            // 
            // linkLabelRemoveS
            // 
            this.linkLabelRemoveS.AccessibleDescription = null;
            this.linkLabelRemoveS.AccessibleName = null;
            resources.ApplyResources(this.linkLabelRemoveS, "linkLabelRemoveS");
            this.linkLabelRemoveS.Font = null;
            this.linkLabelRemoveS.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.linkLabelRemoveS.LinkVisited = true;
            this.linkLabelRemoveS.Name = "linkLabelRemoveS";
            this.linkLabelRemoveS.TabStop = true;
            this.linkLabelRemoveS.UseCompatibleTextRendering = true;
            this.linkLabelRemoveS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRemoveS_LinkClicked);
            // 
            // treeListElements
            // 
            this.treeListElements.AccessibleDescription = null;
            this.treeListElements.AccessibleName = null;
            resources.ApplyResources(this.treeListElements, "treeListElements");
            // 
            // 
            // 
            this.treeListElements.Appearance.FocusedCell.BackColor = System.Drawing.Color.Red;
            this.treeListElements.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Orange;
            this.treeListElements.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeListElements.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListElements.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListElements.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.treeListElements.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.treeListElements.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListElements.BackgroundImage = null;
            this.treeListElements.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.StructuralElements,
            this.treeListColumn1});
            this.treeListElements.Font = null;
            this.treeListElements.LookAndFeel.SkinName = "iMaginary";
            this.treeListElements.Name = "treeListElements";
            this.treeListElements.OptionsBehavior.ImmediateEditor = false;
            this.treeListElements.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.treeListElements.StateImageList = this.imageCollection1;
            this.treeListElements.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListElements_FocusedNodeChanged);
            this.treeListElements.DoubleClick += new System.EventHandler(this.treeListSections_DoubleClick);
            this.treeListElements.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListSections_ShowingEditor);
            // 
            // StructuralElements
            // 
            resources.ApplyResources(this.StructuralElements, "StructuralElements");
            this.StructuralElements.ColumnEdit = this.repositoryItemTextEdit1;
            this.StructuralElements.FieldName = "Sections";
            this.StructuralElements.Name = "StructuralElements";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AccessibleDescription = null;
            this.repositoryItemTextEdit1.AccessibleName = null;
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.HideSelection = false;
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ValidateOnEnterKey = true;
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "Level";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // buttonEditLoc
            // 
            resources.ApplyResources(this.buttonEditLoc, "buttonEditLoc");
            this.buttonEditLoc.BackgroundImage = null;
            this.buttonEditLoc.EditValue = null;
            this.buttonEditLoc.Name = "buttonEditLoc";
            this.buttonEditLoc.Properties.AccessibleDescription = null;
            this.buttonEditLoc.Properties.AccessibleName = null;
            this.buttonEditLoc.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditLoc.Properties.AutoHeight")));
            this.buttonEditLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.buttonEditLoc.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditLoc.Properties.Mask.AutoComplete")));
            this.buttonEditLoc.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.BeepOnError")));
            this.buttonEditLoc.Properties.Mask.EditMask = resources.GetString("buttonEditLoc.Properties.Mask.EditMask");
            this.buttonEditLoc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditLoc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditLoc.Properties.Mask.MaskType")));
            this.buttonEditLoc.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditLoc.Properties.Mask.PlaceHolder")));
            this.buttonEditLoc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.SaveLiteral")));
            this.buttonEditLoc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditLoc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditLoc.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditLoc_Properties_ButtonClick);
            this.buttonEditLoc.EditValueChanged += new System.EventHandler(this.buttonEditLoc_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // StructuralView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditLoc);
            this.Controls.Add(this.treeListElements);
            this.Controls.Add(this.linkLabelEdit);
            this.Controls.Add(this.linkLabelRemoveS);
            this.Font = null;
            this.Name = "StructuralView";
            ((System.ComponentModel.ISupportInitialize)(this.treeListElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLoc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
