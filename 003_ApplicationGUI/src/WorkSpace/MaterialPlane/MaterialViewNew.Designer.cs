namespace ApplicationGUI.WorkSpace.MaterialPlane
{
    partial class MaterialViewNew
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialViewNew));
            this.treeListMaterials = new DevExpress.XtraTreeList.TreeList();
            this.Materials = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.linkLabelEdit = new System.Windows.Forms.LinkLabel();
            this.panelControlInfo = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.linkLabelSetDef = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListMaterials
            // 
            this.treeListMaterials.AccessibleDescription = null;
            this.treeListMaterials.AccessibleName = null;
            resources.ApplyResources(this.treeListMaterials, "treeListMaterials");
            this.treeListMaterials.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.treeListMaterials.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.treeListMaterials.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeListMaterials.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListMaterials.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListMaterials.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.treeListMaterials.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 128);
            this.treeListMaterials.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListMaterials.BackgroundImage = null;
            this.treeListMaterials.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.Materials});
            this.treeListMaterials.Font = null;
            this.treeListMaterials.LookAndFeel.SkinName = "iMaginary";
            this.treeListMaterials.Name = "treeListMaterials";
            this.treeListMaterials.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.treeListMaterials.StateImageList = this.imageCollection1;
            this.treeListMaterials.DoubleClick += new System.EventHandler(this.treeListMaterials_DoubleClick);
            this.treeListMaterials.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListMaterials_ShowingEditor);
            this.treeListMaterials.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListMaterials_ValidatingEditor);
            // 
            // Materials
            // 
            resources.ApplyResources(this.Materials, "Materials");
            this.Materials.ColumnEdit = this.repositoryItemTextEdit1;
            this.Materials.FieldName = "Sections";
            this.Materials.Name = "Materials";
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
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // linkLabelEdit
            // 
            this.linkLabelEdit.AccessibleDescription = null;
            this.linkLabelEdit.AccessibleName = null;
            resources.ApplyResources(this.linkLabelEdit, "linkLabelEdit");
            this.linkLabelEdit.Font = null;
            this.linkLabelEdit.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.linkLabelEdit.LinkVisited = true;
            this.linkLabelEdit.Name = "linkLabelEdit";
            this.linkLabelEdit.TabStop = true;
            this.linkLabelEdit.UseCompatibleTextRendering = true;
            this.linkLabelEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEdit_LinkClicked);
            // 
            // panelControlInfo
            // 
            this.panelControlInfo.AccessibleDescription = null;
            this.panelControlInfo.AccessibleName = null;
            resources.ApplyResources(this.panelControlInfo, "panelControlInfo");
            this.panelControlInfo.BackgroundImage = null;
            this.panelControlInfo.Name = "panelControlInfo";
            // 
            // splitterControl1
            // 
            this.splitterControl1.AccessibleDescription = null;
            this.splitterControl1.AccessibleName = null;
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.BackgroundImage = null;
            this.splitterControl1.Font = null;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
            // 
            // linkLabelSetDef
            // 
            this.linkLabelSetDef.AccessibleDescription = null;
            this.linkLabelSetDef.AccessibleName = null;
            resources.ApplyResources(this.linkLabelSetDef, "linkLabelSetDef");
            this.linkLabelSetDef.Font = null;
            this.linkLabelSetDef.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.linkLabelSetDef.LinkVisited = true;
            this.linkLabelSetDef.Name = "linkLabelSetDef";
            this.linkLabelSetDef.TabStop = true;
            this.linkLabelSetDef.UseCompatibleTextRendering = true;
            this.linkLabelSetDef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSetDef_LinkClicked);
            // 
            // MaterialViewNew
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.linkLabelSetDef);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControlInfo);
            this.Controls.Add(this.linkLabelEdit);
            this.Controls.Add(this.treeListMaterials);
            this.Font = null;
            this.LookAndFeel.SkinName = "MySkin_Lilian1";
            this.Name = "MaterialViewNew";
            this.Leave += new System.EventHandler(this.MaterialView_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeListMaterials;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Materials;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.LinkLabel linkLabelEdit;
        private DevExpress.XtraEditors.PanelControl panelControlInfo;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.LinkLabel linkLabelSetDef;
    }
}
