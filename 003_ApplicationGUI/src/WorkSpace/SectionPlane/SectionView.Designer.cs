namespace ApplicationGUI.WorkSpace.SectionPlane
{
    partial class SectionView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionView));
            this.linkLabelAddSWSect = new System.Windows.Forms.LinkLabel();
            this.linkLabelEdit = new System.Windows.Forms.LinkLabel();
            this.linkLabelRemoveS = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddCSSect = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddPSect = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddCSect = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddBSect = new System.Windows.Forms.LinkLabel();
            this.treeListSections = new DevExpress.XtraTreeList.TreeList();
            this.Sections = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.linkLabelAddBrace = new System.Windows.Forms.LinkLabel();
            this.linkLabelSetDef = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddCBSect = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddConcreteBeam = new System.Windows.Forms.LinkLabel();
            this.popupContainerEditStripF = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlSF = new DevExpress.XtraEditors.PopupContainerControl();
            this.linkLabel_AddSF_Tau = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddSF_Ortho = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddBaseSection = new System.Windows.Forms.LinkLabel();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.linkLabel_Add_CC_Circ = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Add_CC_Ortho = new System.Windows.Forms.LinkLabel();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditStripF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlSF)).BeginInit();
            this.popupContainerControlSF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabelAddSWSect
            // 
            this.linkLabelAddSWSect.AccessibleDescription = null;
            this.linkLabelAddSWSect.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddSWSect, "linkLabelAddSWSect");
            this.linkLabelAddSWSect.Font = null;
            this.linkLabelAddSWSect.Name = "linkLabelAddSWSect";
            this.linkLabelAddSWSect.TabStop = true;
            this.linkLabelAddSWSect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddSWSect_LinkClicked);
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
            // linkLabelRemoveS
            // 
            this.linkLabelRemoveS.AccessibleDescription = null;
            this.linkLabelRemoveS.AccessibleName = null;
            resources.ApplyResources(this.linkLabelRemoveS, "linkLabelRemoveS");
            this.linkLabelRemoveS.Font = null;
            this.linkLabelRemoveS.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.linkLabelRemoveS.LinkVisited = true;
            this.linkLabelRemoveS.Name = "linkLabelRemoveS";
            this.linkLabelRemoveS.TabStop = true;
            this.linkLabelRemoveS.UseCompatibleTextRendering = true;
            this.linkLabelRemoveS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRemoveS_LinkClicked);
            // 
            // linkLabelAddCSSect
            // 
            this.linkLabelAddCSSect.AccessibleDescription = null;
            this.linkLabelAddCSSect.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddCSSect, "linkLabelAddCSSect");
            this.linkLabelAddCSSect.Font = null;
            this.linkLabelAddCSSect.Name = "linkLabelAddCSSect";
            this.linkLabelAddCSSect.TabStop = true;
            this.linkLabelAddCSSect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddCSSect_LinkClicked);
            // 
            // linkLabelAddPSect
            // 
            this.linkLabelAddPSect.AccessibleDescription = null;
            this.linkLabelAddPSect.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddPSect, "linkLabelAddPSect");
            this.linkLabelAddPSect.Font = null;
            this.linkLabelAddPSect.Name = "linkLabelAddPSect";
            this.linkLabelAddPSect.TabStop = true;
            this.linkLabelAddPSect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddPSect_LinkClicked);
            // 
            // linkLabelAddCSect
            // 
            this.linkLabelAddCSect.AccessibleDescription = null;
            this.linkLabelAddCSect.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddCSect, "linkLabelAddCSect");
            this.linkLabelAddCSect.Font = null;
            this.linkLabelAddCSect.Name = "linkLabelAddCSect";
            this.linkLabelAddCSect.TabStop = true;
            this.linkLabelAddCSect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddCSect_LinkClicked);
            // 
            // linkLabelAddBSect
            // 
            this.linkLabelAddBSect.AccessibleDescription = null;
            this.linkLabelAddBSect.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddBSect, "linkLabelAddBSect");
            this.linkLabelAddBSect.Font = null;
            this.linkLabelAddBSect.Name = "linkLabelAddBSect";
            this.linkLabelAddBSect.TabStop = true;
            this.linkLabelAddBSect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddBSect_LinkClicked);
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
            this.treeListSections.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.treeListSections.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 128);
            this.treeListSections.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListSections.BackgroundImage = null;
            this.treeListSections.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.Sections});
            this.treeListSections.Font = null;
            this.treeListSections.LookAndFeel.SkinName = "iMaginary";
            this.treeListSections.Name = "treeListSections";
            this.treeListSections.OptionsBehavior.ImmediateEditor = false;
            this.treeListSections.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.treeListSections.StateImageList = this.imageCollection1;
            this.treeListSections.DoubleClick += new System.EventHandler(this.treeListSections_DoubleClick);
            this.treeListSections.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListSections_ShowingEditor);
            this.treeListSections.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeListSections_ValidatingEditor);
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
            // linkLabelAddBrace
            // 
            this.linkLabelAddBrace.AccessibleDescription = null;
            this.linkLabelAddBrace.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddBrace, "linkLabelAddBrace");
            this.linkLabelAddBrace.Font = null;
            this.linkLabelAddBrace.Name = "linkLabelAddBrace";
            this.linkLabelAddBrace.TabStop = true;
            this.linkLabelAddBrace.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddBrace_LinkClicked);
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
            // linkLabelAddCBSect
            // 
            this.linkLabelAddCBSect.AccessibleDescription = null;
            this.linkLabelAddCBSect.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddCBSect, "linkLabelAddCBSect");
            this.linkLabelAddCBSect.Font = null;
            this.linkLabelAddCBSect.Name = "linkLabelAddCBSect";
            this.linkLabelAddCBSect.TabStop = true;
            this.linkLabelAddCBSect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddCBSect_LinkClicked);
            // 
            // linkLabelAddConcreteBeam
            // 
            this.linkLabelAddConcreteBeam.AccessibleDescription = null;
            this.linkLabelAddConcreteBeam.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddConcreteBeam, "linkLabelAddConcreteBeam");
            this.linkLabelAddConcreteBeam.Font = null;
            this.linkLabelAddConcreteBeam.Name = "linkLabelAddConcreteBeam";
            this.linkLabelAddConcreteBeam.TabStop = true;
            this.linkLabelAddConcreteBeam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddConcreteBeam_LinkClicked);
            // 
            // popupContainerEditStripF
            // 
            resources.ApplyResources(this.popupContainerEditStripF, "popupContainerEditStripF");
            this.popupContainerEditStripF.BackgroundImage = null;
            this.popupContainerEditStripF.Name = "popupContainerEditStripF";
            this.popupContainerEditStripF.Properties.AccessibleDescription = null;
            this.popupContainerEditStripF.Properties.AccessibleName = null;
            this.popupContainerEditStripF.Properties.AutoHeight = ((bool)(resources.GetObject("popupContainerEditStripF.Properties.AutoHeight")));
            this.popupContainerEditStripF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditStripF.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("popupContainerEditStripF.Properties.Mask.AutoComplete")));
            this.popupContainerEditStripF.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("popupContainerEditStripF.Properties.Mask.BeepOnError")));
            this.popupContainerEditStripF.Properties.Mask.EditMask = resources.GetString("popupContainerEditStripF.Properties.Mask.EditMask");
            this.popupContainerEditStripF.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("popupContainerEditStripF.Properties.Mask.IgnoreMaskBlank")));
            this.popupContainerEditStripF.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("popupContainerEditStripF.Properties.Mask.MaskType")));
            this.popupContainerEditStripF.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("popupContainerEditStripF.Properties.Mask.PlaceHolder")));
            this.popupContainerEditStripF.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("popupContainerEditStripF.Properties.Mask.SaveLiteral")));
            this.popupContainerEditStripF.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("popupContainerEditStripF.Properties.Mask.ShowPlaceHolders")));
            this.popupContainerEditStripF.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("popupContainerEditStripF.Properties.Mask.UseMaskAsDisplayFormat")));
            this.popupContainerEditStripF.Properties.PopupControl = this.popupContainerControlSF;
            // 
            // popupContainerControlSF
            // 
            this.popupContainerControlSF.AccessibleDescription = null;
            this.popupContainerControlSF.AccessibleName = null;
            resources.ApplyResources(this.popupContainerControlSF, "popupContainerControlSF");
            this.popupContainerControlSF.BackgroundImage = null;
            this.popupContainerControlSF.Controls.Add(this.linkLabel_AddSF_Tau);
            this.popupContainerControlSF.Controls.Add(this.linkLabelAddSF_Ortho);
            this.popupContainerControlSF.Name = "popupContainerControlSF";
            // 
            // linkLabel_AddSF_Tau
            // 
            this.linkLabel_AddSF_Tau.AccessibleDescription = null;
            this.linkLabel_AddSF_Tau.AccessibleName = null;
            resources.ApplyResources(this.linkLabel_AddSF_Tau, "linkLabel_AddSF_Tau");
            this.linkLabel_AddSF_Tau.Font = null;
            this.linkLabel_AddSF_Tau.Name = "linkLabel_AddSF_Tau";
            this.linkLabel_AddSF_Tau.TabStop = true;
            this.linkLabel_AddSF_Tau.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_AddSF_Tau_LinkClicked);
            // 
            // linkLabelAddSF_Ortho
            // 
            this.linkLabelAddSF_Ortho.AccessibleDescription = null;
            this.linkLabelAddSF_Ortho.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddSF_Ortho, "linkLabelAddSF_Ortho");
            this.linkLabelAddSF_Ortho.Font = null;
            this.linkLabelAddSF_Ortho.Name = "linkLabelAddSF_Ortho";
            this.linkLabelAddSF_Ortho.TabStop = true;
            this.linkLabelAddSF_Ortho.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddSF_Ortho_LinkClicked);
            // 
            // linkLabelAddBaseSection
            // 
            this.linkLabelAddBaseSection.AccessibleDescription = null;
            this.linkLabelAddBaseSection.AccessibleName = null;
            resources.ApplyResources(this.linkLabelAddBaseSection, "linkLabelAddBaseSection");
            this.linkLabelAddBaseSection.Font = null;
            this.linkLabelAddBaseSection.Name = "linkLabelAddBaseSection";
            this.linkLabelAddBaseSection.TabStop = true;
            this.linkLabelAddBaseSection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddBaseSection_LinkClicked);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.AccessibleDescription = null;
            this.popupContainerControl1.AccessibleName = null;
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.BackgroundImage = null;
            this.popupContainerControl1.Controls.Add(this.linkLabel_Add_CC_Circ);
            this.popupContainerControl1.Controls.Add(this.linkLabel_Add_CC_Ortho);
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            // linkLabel_Add_CC_Circ
            // 
            this.linkLabel_Add_CC_Circ.AccessibleDescription = null;
            this.linkLabel_Add_CC_Circ.AccessibleName = null;
            resources.ApplyResources(this.linkLabel_Add_CC_Circ, "linkLabel_Add_CC_Circ");
            this.linkLabel_Add_CC_Circ.Font = null;
            this.linkLabel_Add_CC_Circ.Name = "linkLabel_Add_CC_Circ";
            this.linkLabel_Add_CC_Circ.TabStop = true;
            this.linkLabel_Add_CC_Circ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Add_CC_Circ_LinkClicked);
            // 
            // linkLabel_Add_CC_Ortho
            // 
            this.linkLabel_Add_CC_Ortho.AccessibleDescription = null;
            this.linkLabel_Add_CC_Ortho.AccessibleName = null;
            resources.ApplyResources(this.linkLabel_Add_CC_Ortho, "linkLabel_Add_CC_Ortho");
            this.linkLabel_Add_CC_Ortho.Font = null;
            this.linkLabel_Add_CC_Ortho.Name = "linkLabel_Add_CC_Ortho";
            this.linkLabel_Add_CC_Ortho.TabStop = true;
            this.linkLabel_Add_CC_Ortho.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Add_CC_Ortho_LinkClicked);
            // 
            // popupContainerEdit1
            // 
            resources.ApplyResources(this.popupContainerEdit1, "popupContainerEdit1");
            this.popupContainerEdit1.BackgroundImage = null;
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.AccessibleDescription = null;
            this.popupContainerEdit1.Properties.AccessibleName = null;
            this.popupContainerEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("popupContainerEdit1.Properties.AutoHeight")));
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("popupContainerEdit1.Properties.Mask.AutoComplete")));
            this.popupContainerEdit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.BeepOnError")));
            this.popupContainerEdit1.Properties.Mask.EditMask = resources.GetString("popupContainerEdit1.Properties.Mask.EditMask");
            this.popupContainerEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.popupContainerEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("popupContainerEdit1.Properties.Mask.MaskType")));
            this.popupContainerEdit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("popupContainerEdit1.Properties.Mask.PlaceHolder")));
            this.popupContainerEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.SaveLiteral")));
            this.popupContainerEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.ShowPlaceHolders")));
            this.popupContainerEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("popupContainerEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            // 
            // SectionView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.popupContainerEdit1);
            this.Controls.Add(this.linkLabelAddBaseSection);
            this.Controls.Add(this.popupContainerControlSF);
            this.Controls.Add(this.popupContainerEditStripF);
            this.Controls.Add(this.linkLabelAddConcreteBeam);
            this.Controls.Add(this.linkLabelAddCBSect);
            this.Controls.Add(this.linkLabelSetDef);
            this.Controls.Add(this.linkLabelAddBrace);
            this.Controls.Add(this.treeListSections);
            this.Controls.Add(this.linkLabelAddSWSect);
            this.Controls.Add(this.linkLabelEdit);
            this.Controls.Add(this.linkLabelRemoveS);
            this.Controls.Add(this.linkLabelAddCSSect);
            this.Controls.Add(this.linkLabelAddPSect);
            this.Controls.Add(this.linkLabelAddCSect);
            this.Controls.Add(this.linkLabelAddBSect);
            this.Font = null;
            this.Name = "SectionView";
            ((System.ComponentModel.ISupportInitialize)(this.treeListSections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditStripF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlSF)).EndInit();
            this.popupContainerControlSF.ResumeLayout(false);
            this.popupContainerControlSF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.popupContainerControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabelAddSWSect;
        private System.Windows.Forms.LinkLabel linkLabelEdit;
        private System.Windows.Forms.LinkLabel linkLabelRemoveS;
        private System.Windows.Forms.LinkLabel linkLabelAddCSSect;
        private System.Windows.Forms.LinkLabel linkLabelAddPSect;
        private System.Windows.Forms.LinkLabel linkLabelAddCSect;
        private System.Windows.Forms.LinkLabel linkLabelAddBSect;
        private DevExpress.XtraTreeList.TreeList treeListSections;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Sections;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.LinkLabel linkLabelAddBrace;
        private System.Windows.Forms.LinkLabel linkLabelSetDef;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.LinkLabel linkLabelAddCBSect;
        private System.Windows.Forms.LinkLabel linkLabelAddConcreteBeam;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditStripF;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlSF;
        private System.Windows.Forms.LinkLabel linkLabel_AddSF_Tau;
        private System.Windows.Forms.LinkLabel linkLabelAddSF_Ortho;
        private System.Windows.Forms.LinkLabel linkLabelAddBaseSection;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private System.Windows.Forms.LinkLabel linkLabel_Add_CC_Circ;
        private System.Windows.Forms.LinkLabel linkLabel_Add_CC_Ortho;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
    }
}
