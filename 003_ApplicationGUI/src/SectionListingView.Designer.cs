namespace ApplicationGUI
{
    partial class SectionListingView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionListingView));
            this.treeListSections = new DevExpress.XtraTreeList.TreeList();
            this.Sections = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.linkLabelSetDef = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListSections
            // 
            this.treeListSections.AccessibleDescription = null;
            this.treeListSections.AccessibleName = null;
            resources.ApplyResources(this.treeListSections, "treeListSections");
            this.treeListSections.Appearance.FocusedCell.BackColor = System.Drawing.Color.Red;
            this.treeListSections.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Orange;
            this.treeListSections.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeListSections.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListSections.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListSections.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.treeListSections.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.treeListSections.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListSections.BackgroundImage = null;
            this.treeListSections.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.Sections});
            this.treeListSections.Font = null;
            this.treeListSections.LookAndFeel.SkinName = "iMaginary";
            this.treeListSections.Name = "treeListSections";
            this.treeListSections.OptionsBehavior.Editable = false;
            this.treeListSections.OptionsBehavior.ImmediateEditor = false;
            this.treeListSections.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.treeListSections.StateImageList = this.imageCollection1;
            this.treeListSections.SelectionChanged += new System.EventHandler(this.treeListSections_SelectionChanged);
            this.treeListSections.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListSections_FocusedNodeChanged);
            this.treeListSections.DoubleClick += new System.EventHandler(this.treeListSections_DoubleClick);
            // 
            // Sections
            // 
            resources.ApplyResources(this.Sections, "Sections");
            this.Sections.ColumnEdit = this.repositoryItemTextEdit1;
            this.Sections.FieldName = "Sections";
            this.Sections.Name = "Sections";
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
            // linkLabelSetDef
            // 
            this.linkLabelSetDef.AccessibleDescription = null;
            this.linkLabelSetDef.AccessibleName = null;
            resources.ApplyResources(this.linkLabelSetDef, "linkLabelSetDef");
            this.linkLabelSetDef.Font = null;
            this.linkLabelSetDef.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.linkLabelSetDef.LinkVisited = true;
            this.linkLabelSetDef.Name = "linkLabelSetDef";
            this.linkLabelSetDef.TabStop = true;
            this.linkLabelSetDef.UseCompatibleTextRendering = true;
            this.linkLabelSetDef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSetDef_LinkClicked);
            // 
            // SectionListingView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.linkLabelSetDef);
            this.Controls.Add(this.treeListSections);
            this.Font = null;
            this.Name = "SectionListingView";
            this.Load += new System.EventHandler(this.SectionListingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraTreeList.TreeList treeListSections;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Sections;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.LinkLabel linkLabelSetDef;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
