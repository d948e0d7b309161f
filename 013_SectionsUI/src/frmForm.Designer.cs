namespace SectionsUI {
    partial class frmForm {
        /// <summary>
        /// Vom Windows Form-Designer benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvTree = new System.Windows.Forms.TreeView();
            this.ilTreeIcons = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.vpView = new devDept.Eyeshot.ViewportStandard();
            this.cmsView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.renderModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shadedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edgesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAxesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autorotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lvList = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.chUnits = new System.Windows.Forms.ColumnHeader();
            this.timTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_loc_sections = new System.Windows.Forms.Label();
            this.label_loc_name = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.cmsView.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.tvTree);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Font = null;
            // 
            // tvTree
            // 
            this.tvTree.AccessibleDescription = null;
            this.tvTree.AccessibleName = null;
            resources.ApplyResources(this.tvTree, "tvTree");
            this.tvTree.BackgroundImage = null;
            this.tvTree.Font = null;
            this.tvTree.FullRowSelect = true;
            this.tvTree.HideSelection = false;
            this.tvTree.ImageList = this.ilTreeIcons;
            this.tvTree.Name = "tvTree";
            this.tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTree_AfterSelect);
            // 
            // ilTreeIcons
            // 
            this.ilTreeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeIcons.ImageStream")));
            this.ilTreeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTreeIcons.Images.SetKeyName(0, "IPE.PNG");
            this.ilTreeIcons.Images.SetKeyName(1, "HEA.PNG");
            this.ilTreeIcons.Images.SetKeyName(2, "RHS.PNG");
            this.ilTreeIcons.Images.SetKeyName(3, "SHS.PNG");
            this.ilTreeIcons.Images.SetKeyName(4, "CHS.PNG");
            // 
            // splitContainer2
            // 
            this.splitContainer2.AccessibleDescription = null;
            this.splitContainer2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.BackgroundImage = null;
            this.splitContainer2.Font = null;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AccessibleDescription = null;
            this.splitContainer2.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.BackgroundImage = null;
            this.splitContainer2.Panel1.Controls.Add(this.vpView);
            this.splitContainer2.Panel1.Font = null;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AccessibleDescription = null;
            this.splitContainer2.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.BackgroundImage = null;
            this.splitContainer2.Panel2.Controls.Add(this.lvList);
            this.splitContainer2.Panel2.Font = null;
            // 
            // vpView
            // 
            this.vpView.AccessibleDescription = null;
            this.vpView.AccessibleName = null;
            this.vpView.Action = devDept.Eyeshot.Viewport.actionType.None;
            resources.ApplyResources(this.vpView, "vpView");
            this.vpView.BackFaceCulling = false;
            this.vpView.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.vpView.BackgroundImage = null;
            this.vpView.BackgroundTopColor = System.Drawing.Color.White;
            this.vpView.CameraToModelDistance = 1.5F;
            this.vpView.ContextMenuStrip = this.cmsView;
            this.vpView.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.vpView.EdgeAntialiasing = true;
            this.vpView.EdgeColor = System.Drawing.Color.Black;
            this.vpView.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.Standard;
            this.vpView.EdgeThickness = 2F;
            this.vpView.FieldOfViewAngle = 40F;
            this.vpView.FillLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.vpView.FillLightDiffuse = new float[] {
        0.25F,
        0.25F,
        0.25F,
        1F};
            this.vpView.FillLightOn = true;
            this.vpView.FillLightPosition = new devDept.Eyeshot.Point3D(2, -2, -0.5);
            this.vpView.Font = null;
            this.vpView.KeyLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.vpView.KeyLightDiffuse = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.vpView.KeyLightOn = true;
            this.vpView.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5, -1.5, 1);
            this.vpView.KeyLightSpecular = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.vpView.MatShininess = 32F;
            this.vpView.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.Pivot;
            this.vpView.Name = "vpView";
            this.vpView.OriginLabelDistance = 24;
            this.vpView.OriginSymbolSize = 0.02F;
            this.vpView.PickBoxSize = 6;
            this.vpView.PointSize = 4F;
            this.vpView.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Orthographic;
            this.vpView.ReverseMouseWheelZoom = false;
            this.vpView.SelectHiddenEntities = false;
            this.vpView.SelectionColor = System.Drawing.Color.Yellow;
            this.vpView.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Wireframe;
            this.vpView.ShadowColor = System.Drawing.Color.Black;
            this.vpView.ShadowOpacity = 0.2;
            this.vpView.ShowExtents = false;
            this.vpView.ShowFps = false;
            this.vpView.ShowLabels = true;
            this.vpView.ShowLegend = true;
            this.vpView.ShowLights = false;
            this.vpView.ShowNormals = false;
            this.vpView.ShowOrigin = false;
            this.vpView.ShowProgressBar = true;
            this.vpView.ShowUcsIcon = true;
            this.vpView.ShowVertices = false;
            this.vpView.TextEntityFont = new System.Drawing.Font("Arial", 10F);
            this.vpView.ZoomFitMargin = 20;
            this.vpView.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            // 
            // cmsView
            // 
            this.cmsView.AccessibleDescription = null;
            this.cmsView.AccessibleName = null;
            resources.ApplyResources(this.cmsView, "cmsView");
            this.cmsView.BackgroundImage = null;
            this.cmsView.Font = null;
            this.cmsView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.renderModeToolStripMenuItem,
            this.showAxesToolStripMenuItem,
            this.autorotateToolStripMenuItem});
            this.cmsView.Name = "cmsView";
            this.cmsView.Opening += new System.ComponentModel.CancelEventHandler(this.cmsView_Opening);
            // 
            // renderModeToolStripMenuItem
            // 
            this.renderModeToolStripMenuItem.AccessibleDescription = null;
            this.renderModeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.renderModeToolStripMenuItem, "renderModeToolStripMenuItem");
            this.renderModeToolStripMenuItem.BackgroundImage = null;
            this.renderModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shadedToolStripMenuItem,
            this.edgesToolStripMenuItem});
            this.renderModeToolStripMenuItem.Name = "renderModeToolStripMenuItem";
            this.renderModeToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // shadedToolStripMenuItem
            // 
            this.shadedToolStripMenuItem.AccessibleDescription = null;
            this.shadedToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.shadedToolStripMenuItem, "shadedToolStripMenuItem");
            this.shadedToolStripMenuItem.BackgroundImage = null;
            this.shadedToolStripMenuItem.Name = "shadedToolStripMenuItem";
            this.shadedToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.shadedToolStripMenuItem.Click += new System.EventHandler(this.shadedToolStripMenuItem_Click);
            // 
            // edgesToolStripMenuItem
            // 
            this.edgesToolStripMenuItem.AccessibleDescription = null;
            this.edgesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.edgesToolStripMenuItem, "edgesToolStripMenuItem");
            this.edgesToolStripMenuItem.BackgroundImage = null;
            this.edgesToolStripMenuItem.Name = "edgesToolStripMenuItem";
            this.edgesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.edgesToolStripMenuItem.Click += new System.EventHandler(this.edgesToolStripMenuItem_Click);
            // 
            // showAxesToolStripMenuItem
            // 
            this.showAxesToolStripMenuItem.AccessibleDescription = null;
            this.showAxesToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.showAxesToolStripMenuItem, "showAxesToolStripMenuItem");
            this.showAxesToolStripMenuItem.BackgroundImage = null;
            this.showAxesToolStripMenuItem.Name = "showAxesToolStripMenuItem";
            this.showAxesToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.showAxesToolStripMenuItem.Click += new System.EventHandler(this.showAxesToolStripMenuItem_Click);
            // 
            // autorotateToolStripMenuItem
            // 
            this.autorotateToolStripMenuItem.AccessibleDescription = null;
            this.autorotateToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.autorotateToolStripMenuItem, "autorotateToolStripMenuItem");
            this.autorotateToolStripMenuItem.BackgroundImage = null;
            this.autorotateToolStripMenuItem.Name = "autorotateToolStripMenuItem";
            this.autorotateToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.autorotateToolStripMenuItem.Click += new System.EventHandler(this.autorotateToolStripMenuItem_Click);
            // 
            // lvList
            // 
            this.lvList.AccessibleDescription = null;
            this.lvList.AccessibleName = null;
            resources.ApplyResources(this.lvList, "lvList");
            this.lvList.BackgroundImage = null;
            this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chValue,
            this.chUnits});
            this.lvList.Font = null;
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.Name = "lvList";
            this.lvList.UseCompatibleStateImageBehavior = false;
            this.lvList.View = System.Windows.Forms.View.Details;
            // 
            // chName
            // 
            resources.ApplyResources(this.chName, "chName");
            // 
            // chValue
            // 
            resources.ApplyResources(this.chValue, "chValue");
            // 
            // chUnits
            // 
            resources.ApplyResources(this.chUnits, "chUnits");
            // 
            // timTimer
            // 
            this.timTimer.Tick += new System.EventHandler(this.timTimer_Tick);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label_loc_sections);
            this.panel1.Controls.Add(this.label_loc_name);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label_loc_sections
            // 
            this.label_loc_sections.AccessibleDescription = null;
            this.label_loc_sections.AccessibleName = null;
            resources.ApplyResources(this.label_loc_sections, "label_loc_sections");
            this.label_loc_sections.Font = null;
            this.label_loc_sections.Name = "label_loc_sections";
            // 
            // label_loc_name
            // 
            this.label_loc_name.AccessibleDescription = null;
            this.label_loc_name.AccessibleName = null;
            resources.ApplyResources(this.label_loc_name, "label_loc_name");
            this.label_loc_name.Font = null;
            this.label_loc_name.Name = "label_loc_name";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Icon = null;
            this.Name = "frmForm";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.frmForm_Activated);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.cmsView.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
