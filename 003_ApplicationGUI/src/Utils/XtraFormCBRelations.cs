/*
 * A form that shows a hierarchy and a flat list of items and lets the user move items between them
 * and re-parent them. Nothing is changed locally: each button handler reads the selected nodes and
 * raises one request event per node, carrying the node's Tag id, and then raises BatchFinished
 * once. Another party must rebuild both trees by assigning the DataSet property again. Focus
 * changes in either tree raise SelectItem_Requested. The Expert check box shows or hides the
 * editing buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using PassiveView;
using PassiveView.Utilities;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace ApplicationGUI.Utils
{
	/// <summary>
	/// Summary description for XtraFormCBRelations.
	/// </summary>
	public class XtraFormCBRelations : DevExpress.XtraEditors.XtraForm,	ICBRelationForm 
	{
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonMoveToList;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelTree;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelList;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonMoveAsParent;
		private DevExpress.XtraEditors.SimpleButton simpleButtonMoveToSelParent;
		/// <summary>
		/// Multi-select hierarchy. Each node's Tag holds the row id as a string, and every handler
		/// reads it back by casting.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList treeList_tree;
		/// <summary>
		/// Flat, multi-select list of items that have no place in the hierarchy. Its Tags hold ids,
		/// as in treeList_tree.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList treeList_list;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRestoreProposed;
		private DevExpress.XtraEditors.CheckEdit checkEdit_Expert;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Default constructor
		/// </summary>
		public XtraFormCBRelations()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Runs after InitializeComponent, so it overrides whatever that method set up for the
            // form's look-and-feel parent.
            base.LookAndFeel.ParentLookAndFeel = null;
		}

		#region Events

		private void XtraFormCBRelations_Load(object sender, System.EventArgs e)
		{
			// Lets the listener fill the form, for example by setting DataSet, only once the form
			// is loading.
			if (Loaded != null)
				Loaded(this, new EventArgs());
		}

		private void simpleButtonMoveToList_Click(object sender, System.EventArgs e)
		{
			// One MoveToList_Requested per selected hierarchy node. With an empty selection, only
			// BatchFinished is raised.
			TreeListMultiSelection selNodes = treeList_tree.Selection;
			foreach (TreeListNode node in selNodes)
				if (MoveToList_Requested != null)
                    MoveToList_Requested(this, new SelectionByNameEventArgs((string)node.Tag));
			if(BatchFinished != null)
				BatchFinished(this, new EventArgs());
		}
		/// <summary>
		/// InitializeComponent wires this handler to simpleButtonMoveAsParent's Click. Only
		/// Selection[0] is used as the new parent, even when several hierarchy nodes are selected.
		/// Example: tree selection "A" and list selection "x","y" raise
		/// SetParent_Requested("x","A"), then ("y","A"), then BatchFinished.
		/// </summary>
		private void simpleButtonMoveToSelParent_Click(object sender, System.EventArgs e)
		{
			if (treeList_tree.Selection.Count <= 0)
				return;
			TreeListNode parentNode = treeList_tree.Selection[0];
			if(parentNode == null)
				return;
			TreeListMultiSelection selNodes = treeList_list.Selection;
			foreach (TreeListNode node in selNodes)
				if (SetParent_Requested != null)
					SetParent_Requested(this, new SetItemsParentEventArgs(node.Tag.ToString(), (string)parentNode.Tag));
			if(BatchFinished != null)
				BatchFinished(this, new EventArgs());
		}
		/// <summary>
		/// InitializeComponent wires this handler to simpleButtonMoveToSelParent's Click. It raises
		/// MoveToTree_Requested once for each selected list node.
		/// </summary>
		private void simpleButtonMoveAsParent_Click(object sender, System.EventArgs e)
		{
			TreeListMultiSelection selNodes = treeList_list.Selection;
			foreach (TreeListNode node in selNodes)
				if (MoveToTree_Requested != null)
                    MoveToTree_Requested(this, new SelectionByNameEventArgs((string)node.Tag));
			if(BatchFinished != null)
				BatchFinished(this, new EventArgs());
		}

		//Properties

		public DataSetCBRelations DataSet
		{
			// Set-only. It clears and rebuilds both trees from the dataset. A parent row must come
			// before its children. Otherwise FindNodeByTag returns null and the child is appended
			// at top level, as a root row would be. Example: rows R (parentId null) and then C
			// (parentId "R") give R as a root with C under it.
			set 
			{
                treeList_tree.ClearNodes();
                foreach (DataSetCBRelations.tblNodeRow node in value.tblNode.Rows)
                {
                    TreeListNode parent;
                    if (node.parentId == null)
                        parent = treeList_tree.AppendNode(new object[] { node.id, node.description, node.length }, null);
                    else
                    {
                        TreeListNode pParent = FindNodeByTag(treeList_tree, node.parentId);
                        parent = treeList_tree.AppendNode(new object[] { node.id, node.description, node.length }, pParent);
                    }
                    parent.Tag = node.id;
                }
                treeList_list.ClearNodes();
                foreach (DataSetCBRelations.tblNodeListRow node in value.tblNodeList.Rows)
                {
                    TreeListNode parent = treeList_list.AppendNode(new object[] { node.id, node.description, node.length }, null);
                    parent.Tag = node.id;
                }
			}
		}


        /// <summary>
        /// Searches every top-level node depth-first and returns the first node whose Tag equals p.
        /// With duplicate ids, the earliest match in that order wins. It returns null if none
        /// matches.
        /// </summary>
        private TreeListNode FindNodeByTag(TreeList treeList_tree, string p)
        {

            foreach (TreeListNode node in treeList_tree.Nodes)
            {
                TreeListNode res = FindNode(node, p);
                if (res != null)
                    return res;
            }
            return null;
        }

        /// <summary>
        /// Checks root first, then its direct children, then recurses into each child in order. A
        /// match among direct children is therefore found before any deeper node.
        /// </summary>
        private TreeListNode FindNode(TreeListNode root, string name)
        {
            if ((string)root.Tag == name)
                return root;
            if (root.Nodes.Count == 0)
                return null;
            foreach (TreeListNode node in root.Nodes)
                if ((string)node.Tag == name)
                    return node;

            foreach (TreeListNode node in root.Nodes)
            {
                TreeListNode r = FindNode(node, name);
                if (r != null)
                    return r;
            }
            return null;
        }

        #endregion

        #region Events Requested

        /// <summary>
        /// Each action event fires once per selected node, and BatchFinished follows each button
        /// action, so listeners can defer refreshing until the batch ends.
        /// </summary>
        public event ActionToItemHandler MoveToList_Requested;
		public event ActionToItemHandler MoveToTree_Requested;
		public event ActionToItemHandler SelectItem_Requested;
		public event SetParentHandler SetParent_Requested;
		public event EventHandler Loaded;
		public event EventHandler BatchFinished;
        public event EventHandler RestoreRequested;

		private void treeList_tree_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			// The null check covers focus moving to no node, for example while ClearNodes runs in
			// the DataSet setter.
			if(e.Node != null && this.SelectItem_Requested != null)
				this.SelectItem_Requested(this, new SelectionByNameEventArgs((string)e.Node.Tag));
		}

		private void treeList_list_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			if(e.Node != null && this.SelectItem_Requested != null)
				this.SelectItem_Requested(this, new SelectionByNameEventArgs((string)e.Node.Tag));
		}


		private void simpleButtonOk_Click(object sender, System.EventArgs e)
		{

			}

		#endregion


		private void simpleButtonRestoreProposed_Click(object sender, System.EventArgs e)
		{
            if (RestoreRequested != null)
                RestoreRequested(this, new EventArgs());
        }

		private void XtraFormCBRelations_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Dispose();
		}

		/// <summary>
		/// Only the four editing buttons follow the check box. The Ok button and both trees stay
		/// visible.
		/// </summary>
		private void checkEdit_Expert_CheckedChanged(object sender, System.EventArgs e)
		{
			bool expertOn = checkEdit_Expert.Checked;
			simpleButtonMoveAsParent.Visible = expertOn;
			simpleButtonMoveToList.Visible = expertOn;
			simpleButtonMoveToSelParent.Visible = expertOn;
			simpleButtonRestoreProposed.Visible = expertOn;
		}
		#region Disposeing and Initializing

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormCBRelations));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelTree = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList_tree = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dockPanelList = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList_list = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButtonMoveToSelParent = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.simpleButtonMoveToList = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveAsParent = new DevExpress.XtraEditors.SimpleButton();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRestoreProposed = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_Expert = new DevExpress.XtraEditors.CheckEdit();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelTree.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_tree)).BeginInit();
            this.dockPanelList.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Expert.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelTree,
            this.dockPanelList});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelTree
            // 
            this.dockPanelTree.AccessibleDescription = null;
            this.dockPanelTree.AccessibleName = null;
            resources.ApplyResources(this.dockPanelTree, "dockPanelTree");
            this.dockPanelTree.BackColor = System.Drawing.Color.Green;
            this.dockPanelTree.BackgroundImage = null;
            this.dockPanelTree.Controls.Add(this.dockPanel1_Container);
            this.dockPanelTree.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelTree.FloatVertical = true;
            this.dockPanelTree.Font = null;
            this.dockPanelTree.ID = new System.Guid("b4c98e3a-8d40-4b6c-b106-1f2ff0c03aeb");
            this.dockPanelTree.Name = "dockPanelTree";
            this.dockPanelTree.Options.ShowCloseButton = false;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.AccessibleDescription = null;
            this.dockPanel1_Container.AccessibleName = null;
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.BackColor = System.Drawing.Color.Transparent;
            this.dockPanel1_Container.BackgroundImage = null;
            this.dockPanel1_Container.Controls.Add(this.treeList_tree);
            this.dockPanel1_Container.Font = null;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // treeList_tree
            // 
            this.treeList_tree.AccessibleDescription = null;
            this.treeList_tree.AccessibleName = null;
            resources.ApplyResources(this.treeList_tree, "treeList_tree");
            this.treeList_tree.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gold;
            this.treeList_tree.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.treeList_tree.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList_tree.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.treeList_tree.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.treeList_tree.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList_tree.BackgroundImage = null;
            this.treeList_tree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn3,
            this.treeListColumn4});
            this.treeList_tree.Font = null;
            this.treeList_tree.LookAndFeel.SkinName = "Lilian";
            this.treeList_tree.Name = "treeList_tree";
            this.treeList_tree.OptionsSelection.MultiSelect = true;
            this.treeList_tree.OptionsView.ShowSummaryFooter = true;
            this.treeList_tree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_tree_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn3
            // 
            resources.ApplyResources(this.treeListColumn3, "treeListColumn3");
            this.treeListColumn3.FieldName = "Level";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn4
            // 
            resources.ApplyResources(this.treeListColumn4, "treeListColumn4");
            this.treeListColumn4.FieldName = "Length";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            // 
            // dockPanelList
            // 
            this.dockPanelList.AccessibleDescription = null;
            this.dockPanelList.AccessibleName = null;
            resources.ApplyResources(this.dockPanelList, "dockPanelList");
            this.dockPanelList.BackgroundImage = null;
            this.dockPanelList.Controls.Add(this.controlContainer1);
            this.dockPanelList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanelList.Font = null;
            this.dockPanelList.ID = new System.Guid("6dbb7b3a-33db-4951-a98f-6bf27b5a4c86");
            this.dockPanelList.Name = "dockPanelList";
            this.dockPanelList.Options.ShowCloseButton = false;
            // 
            // controlContainer1
            // 
            this.controlContainer1.AccessibleDescription = null;
            this.controlContainer1.AccessibleName = null;
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.BackgroundImage = null;
            this.controlContainer1.Controls.Add(this.treeList_list);
            this.controlContainer1.Font = null;
            this.controlContainer1.Name = "controlContainer1";
            // 
            // treeList_list
            // 
            this.treeList_list.AccessibleDescription = null;
            this.treeList_list.AccessibleName = null;
            resources.ApplyResources(this.treeList_list, "treeList_list");
            this.treeList_list.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gold;
            this.treeList_list.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.treeList_list.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeList_list.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.treeList_list.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.treeList_list.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList_list.BackgroundImage = null;
            this.treeList_list.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7});
            this.treeList_list.Font = null;
            this.treeList_list.LookAndFeel.SkinName = "Lilian";
            this.treeList_list.Name = "treeList_list";
            this.treeList_list.OptionsSelection.MultiSelect = true;
            this.treeList_list.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_list_FocusedNodeChanged);
            // 
            // treeListColumn5
            // 
            resources.ApplyResources(this.treeListColumn5, "treeListColumn5");
            this.treeListColumn5.FieldName = "Name";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn6
            // 
            resources.ApplyResources(this.treeListColumn6, "treeListColumn6");
            this.treeListColumn6.FieldName = "Level";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn7
            // 
            resources.ApplyResources(this.treeListColumn7, "treeListColumn7");
            this.treeListColumn7.FieldName = "Length";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowEdit = false;
            // 
            // simpleButtonMoveToSelParent
            // 
            this.simpleButtonMoveToSelParent.AccessibleDescription = null;
            this.simpleButtonMoveToSelParent.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonMoveToSelParent, "simpleButtonMoveToSelParent");
            this.simpleButtonMoveToSelParent.BackgroundImage = null;
            this.simpleButtonMoveToSelParent.ImageIndex = 3;
            this.simpleButtonMoveToSelParent.ImageList = this.imageCollection1;
            this.simpleButtonMoveToSelParent.Name = "simpleButtonMoveToSelParent";
            this.simpleButtonMoveToSelParent.Click += new System.EventHandler(this.simpleButtonMoveAsParent_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // simpleButtonMoveToList
            // 
            this.simpleButtonMoveToList.AccessibleDescription = null;
            this.simpleButtonMoveToList.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonMoveToList, "simpleButtonMoveToList");
            this.simpleButtonMoveToList.BackgroundImage = null;
            this.simpleButtonMoveToList.ImageIndex = 2;
            this.simpleButtonMoveToList.ImageList = this.imageCollection1;
            this.simpleButtonMoveToList.Name = "simpleButtonMoveToList";
            this.simpleButtonMoveToList.Click += new System.EventHandler(this.simpleButtonMoveToList_Click);
            // 
            // simpleButtonMoveAsParent
            // 
            this.simpleButtonMoveAsParent.AccessibleDescription = null;
            this.simpleButtonMoveAsParent.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonMoveAsParent, "simpleButtonMoveAsParent");
            this.simpleButtonMoveAsParent.BackgroundImage = null;
            this.simpleButtonMoveAsParent.ImageIndex = 4;
            this.simpleButtonMoveAsParent.ImageList = this.imageCollection1;
            this.simpleButtonMoveAsParent.Name = "simpleButtonMoveAsParent";
            this.simpleButtonMoveAsParent.Click += new System.EventHandler(this.simpleButtonMoveToSelParent_Click);
            // 
            // treeListColumn2
            // 
            resources.ApplyResources(this.treeListColumn2, "treeListColumn2");
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.AccessibleDescription = null;
            this.simpleButtonOk.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.BackgroundImage = null;
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.ImageList = this.imageCollection1;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonRestoreProposed
            // 
            this.simpleButtonRestoreProposed.AccessibleDescription = null;
            this.simpleButtonRestoreProposed.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonRestoreProposed, "simpleButtonRestoreProposed");
            this.simpleButtonRestoreProposed.BackgroundImage = null;
            this.simpleButtonRestoreProposed.ImageIndex = 6;
            this.simpleButtonRestoreProposed.ImageList = this.imageCollection1;
            this.simpleButtonRestoreProposed.Name = "simpleButtonRestoreProposed";
            this.simpleButtonRestoreProposed.Click += new System.EventHandler(this.simpleButtonRestoreProposed_Click);
            // 
            // checkEdit_Expert
            // 
            resources.ApplyResources(this.checkEdit_Expert, "checkEdit_Expert");
            this.checkEdit_Expert.BackgroundImage = null;
            this.checkEdit_Expert.Name = "checkEdit_Expert";
            this.checkEdit_Expert.Properties.AccessibleDescription = null;
            this.checkEdit_Expert.Properties.AccessibleName = null;
            this.checkEdit_Expert.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Expert.Properties.AutoHeight")));
            this.checkEdit_Expert.Properties.Caption = resources.GetString("checkEdit_Expert.Properties.Caption");
            this.checkEdit_Expert.CheckedChanged += new System.EventHandler(this.checkEdit_Expert_CheckedChanged);
            // 
            // LookAndFeel
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Lilian";
            // 
            // XtraFormCBRelations
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.checkEdit_Expert);
            this.Controls.Add(this.simpleButtonRestoreProposed);
            this.Controls.Add(this.simpleButtonMoveToSelParent);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonMoveToList);
            this.Controls.Add(this.simpleButtonMoveAsParent);
            this.Controls.Add(this.dockPanelList);
            this.Controls.Add(this.dockPanelTree);
            this.Icon = null;
            this.LookAndFeel.SkinName = "Lilian";
            this.Name = "XtraFormCBRelations";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormCBRelations_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormCBRelations_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelTree.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_tree)).EndInit();
            this.dockPanelList.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Expert.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer-created components, such as imageCollection1 and
			// defaultLookAndFeel1, only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region IApplicationForm Members

		/// <summary>
		/// Explicit interface member that forwards to the modal Form.ShowDialog. simpleButtonOk has
		/// DialogResult.OK, so clicking it closes the dialog and returns OK.
		/// </summary>
		DialogResult IApplicationForm.ShowDialog()
		{
			return this.ShowDialog();
		}
		#endregion
	}


}
