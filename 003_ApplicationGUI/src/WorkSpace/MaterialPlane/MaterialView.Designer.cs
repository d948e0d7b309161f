namespace ApplicationGUI.WorkSpace.MaterialPlane
{
    partial class MaterialView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialView));
            this.treeListMaterials = new DevExpress.XtraTreeList.TreeList();
            this.Materials = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.linkLabelAddRMat = new System.Windows.Forms.LinkLabel();
            this.linkLabelEdit = new System.Windows.Forms.LinkLabel();
            this.linkLabelRemove = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddStMat = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddSSMat = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddCMat = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddSMat = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddUMat = new System.Windows.Forms.LinkLabel();
            this.panelControlInfo = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.linkLabelSetDef = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddSoilMaterial = new System.Windows.Forms.LinkLabel();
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
            // linkLabelAddRMat
            // 
            this.linkLabelAddRMat.AccessibleDescription = null;
            this.linkLabelAddRMat.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddRMat, "linkLabelAddRMat");
            this.linkLabelAddRMat.Font = null;
            this.linkLabelAddRMat.Name = "linkLabelAddRMat";
            this.linkLabelAddRMat.TabStop = true;
            this.linkLabelAddRMat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddRMat_LinkClicked);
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
            // linkLabelRemove
            // 
            this.linkLabelRemove.AccessibleDescription = null;
            this.linkLabelRemove.AccessibleName = null;
            resources.ApplyResources(this.linkLabelRemove, "linkLabelRemove");
            this.linkLabelRemove.Font = null;
            this.linkLabelRemove.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.linkLabelRemove.LinkVisited = true;
            this.linkLabelRemove.Name = "linkLabelRemove";
            this.linkLabelRemove.TabStop = true;
            this.linkLabelRemove.UseCompatibleTextRendering = true;
            this.linkLabelRemove.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRemove_LinkClicked);
            // 
            // linkLabelAddStMat
            // 
            this.linkLabelAddStMat.AccessibleDescription = null;
            this.linkLabelAddStMat.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddStMat, "linkLabelAddStMat");
            this.linkLabelAddStMat.Font = null;
            this.linkLabelAddStMat.Name = "linkLabelAddStMat";
            this.linkLabelAddStMat.TabStop = true;
            this.linkLabelAddStMat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddStMat_LinkClicked);
            // 
            // linkLabelAddSSMat
            // 
            this.linkLabelAddSSMat.AccessibleDescription = null;
            this.linkLabelAddSSMat.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddSSMat, "linkLabelAddSSMat");
            this.linkLabelAddSSMat.Font = null;
            this.linkLabelAddSSMat.Name = "linkLabelAddSSMat";
            this.linkLabelAddSSMat.TabStop = true;
            this.linkLabelAddSSMat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddSSMat_LinkClicked);
            // 
            // linkLabelAddCMat
            // 
            this.linkLabelAddCMat.AccessibleDescription = null;
            this.linkLabelAddCMat.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddCMat, "linkLabelAddCMat");
            this.linkLabelAddCMat.Font = null;
            this.linkLabelAddCMat.Name = "linkLabelAddCMat";
            this.linkLabelAddCMat.TabStop = true;
            this.linkLabelAddCMat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddCMat_LinkClicked);
            // 
            // linkLabelAddSMat
            // 
            this.linkLabelAddSMat.AccessibleDescription = null;
            this.linkLabelAddSMat.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddSMat, "linkLabelAddSMat");
            this.linkLabelAddSMat.Font = null;
            this.linkLabelAddSMat.Name = "linkLabelAddSMat";
            this.linkLabelAddSMat.TabStop = true;
            this.linkLabelAddSMat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddSMat_LinkClicked);
            // 
            // linkLabelAddUMat
            // 
            this.linkLabelAddUMat.AccessibleDescription = null;
            this.linkLabelAddUMat.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddUMat, "linkLabelAddUMat");
            this.linkLabelAddUMat.Font = null;
            this.linkLabelAddUMat.Name = "linkLabelAddUMat";
            this.linkLabelAddUMat.TabStop = true;
            this.linkLabelAddUMat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddUMat_LinkClicked);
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
            // linkLabelAddSoilMaterial
            // 
            this.linkLabelAddSoilMaterial.AccessibleDescription = null;
            this.linkLabelAddSoilMaterial.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddSoilMaterial, "linkLabelAddSoilMaterial");
            this.linkLabelAddSoilMaterial.Font = null;
            this.linkLabelAddSoilMaterial.Name = "linkLabelAddSoilMaterial";
            this.linkLabelAddSoilMaterial.TabStop = true;
            this.linkLabelAddSoilMaterial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddSoilMaterial_LinkClicked);
            // 
            // MaterialView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.linkLabelAddSoilMaterial);
            this.Controls.Add(this.linkLabelSetDef);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControlInfo);
            this.Controls.Add(this.linkLabelAddUMat);
            this.Controls.Add(this.linkLabelAddRMat);
            this.Controls.Add(this.linkLabelEdit);
            this.Controls.Add(this.linkLabelRemove);
            this.Controls.Add(this.linkLabelAddStMat);
            this.Controls.Add(this.linkLabelAddSSMat);
            this.Controls.Add(this.linkLabelAddCMat);
            this.Controls.Add(this.linkLabelAddSMat);
            this.Controls.Add(this.treeListMaterials);
            this.Font = null;
            this.LookAndFeel.SkinName = "MySkin_Telmetia1";
            this.Name = "MaterialView";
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
        private System.Windows.Forms.LinkLabel linkLabelAddRMat;
        private System.Windows.Forms.LinkLabel linkLabelEdit;
        private System.Windows.Forms.LinkLabel linkLabelRemove;
        private System.Windows.Forms.LinkLabel linkLabelAddStMat;
        private System.Windows.Forms.LinkLabel linkLabelAddSSMat;
        private System.Windows.Forms.LinkLabel linkLabelAddCMat;
        private System.Windows.Forms.LinkLabel linkLabelAddSMat;
        private System.Windows.Forms.LinkLabel linkLabelAddUMat;
        private DevExpress.XtraEditors.PanelControl panelControlInfo;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.LinkLabel linkLabelSetDef;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.LinkLabel linkLabelAddSoilMaterial;
    }
}
