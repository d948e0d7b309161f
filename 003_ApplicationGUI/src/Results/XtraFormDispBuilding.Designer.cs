namespace ApplicationGUI.Results
{
    partial class XtraFormDispBuilding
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormDispBuilding));
            this.myMVP = new DrawArea.my_AnimDrawArea();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.comboBoxEditLoadType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLoad = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoadType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // myMVP
            // 
            this.myMVP.AccessibleDescription = null;
            this.myMVP.AccessibleName = null;
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.myMVP.BackgroundImage = null;
            this.myMVP.BackgroundTopColor = System.Drawing.Color.White;
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP.DenyMouseActivity = false;
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Black;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.SingleColor;
            this.myMVP.EdgeThickness = 2F;
            this.myMVP.FieldOfViewAngle = 40F;
            this.myMVP.FillLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.myMVP.FillLightDiffuse = new float[] {
        0.25F,
        0.25F,
        0.25F,
        1F};
            this.myMVP.FillLightOn = true;
            this.myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2, -2, -0.5);
            this.myMVP.Font = null;
            this.myMVP.FrameNumber = 0;
            this.myMVP.GeometryData = null;
            this.myMVP.KeyLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.myMVP.KeyLightDiffuse = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP.KeyLightOn = true;
            this.myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5, -1.5, 1);
            this.myMVP.KeyLightSpecular = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP.MatShininess = 32F;
            this.myMVP.MinimumSize = new System.Drawing.Size(1, 1);
            this.myMVP.ModelVisitor = null;
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.AtCursorLocation;
            this.myMVP.MVP_DrawNames = true;
            this.myMVP.MVP_IdTable = null;
            this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_NONE;
            this.myMVP.Name = "myMVP";
            this.myMVP.OriginLabelDistance = 24;
            this.myMVP.OriginSymbolSize = 0.02F;
            this.myMVP.PickBoxSize = 6;
            this.myMVP.PointSize = 4F;
            this.myMVP.PrintDocumentName = "Eyeshot Viewport";
            this.myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Perspective;
            this.myMVP.ReverseMouseWheelZoom = false;
            this.myMVP.SelectHiddenEntities = false;
            this.myMVP.SelectionColor = System.Drawing.Color.Yellow;
            this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Rendered;
            this.myMVP.ShadowColor = System.Drawing.Color.Black;
            this.myMVP.ShadowOpacity = 0.2;
            this.myMVP.ShouldDrawGrid = false;
            this.myMVP.ShowExtents = false;
            this.myMVP.ShowFps = false;
            this.myMVP.ShowLabels = true;
            this.myMVP.ShowLegend = true;
            this.myMVP.ShowLights = false;
            this.myMVP.ShowNormals = false;
            this.myMVP.ShowOrigin = true;
            this.myMVP.ShowProgressBar = true;
            this.myMVP.ShowUcsIcon = true;
            this.myMVP.ShowVertices = false;
            this.myMVP.SortEntities = false;
            this.myMVP.TextEntityFont = new System.Drawing.Font("Arial", 10F);
            this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Centimeters;
            this.myMVP.ZoomFitMargin = 20;
            this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.AccessibleDescription = null;
            this.dockPanel1.AccessibleName = null;
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.BackgroundImage = null;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel1.Font = null;
            this.dockPanel1.ID = new System.Guid("e2f23c1a-7480-4ef2-b361-c95e75d20027");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.AccessibleDescription = null;
            this.dockPanel1_Container.AccessibleName = null;
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.BackgroundImage = null;
            this.dockPanel1_Container.Controls.Add(this.comboBoxEditLoadType);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.comboBoxEditLoad);
            this.dockPanel1_Container.Font = null;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // comboBoxEditLoadType
            // 
            resources.ApplyResources(this.comboBoxEditLoadType, "comboBoxEditLoadType");
            this.comboBoxEditLoadType.BackgroundImage = null;
            this.comboBoxEditLoadType.EditValue = null;
            this.comboBoxEditLoadType.Name = "comboBoxEditLoadType";
            this.comboBoxEditLoadType.Properties.AccessibleDescription = null;
            this.comboBoxEditLoadType.Properties.AccessibleName = null;
            this.comboBoxEditLoadType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.AutoHeight")));
            this.comboBoxEditLoadType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLoadType.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.AutoComplete")));
            this.comboBoxEditLoadType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.BeepOnError")));
            this.comboBoxEditLoadType.Properties.Mask.EditMask = resources.GetString("comboBoxEditLoadType.Properties.Mask.EditMask");
            this.comboBoxEditLoadType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditLoadType.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.MaskType")));
            this.comboBoxEditLoadType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.PlaceHolder")));
            this.comboBoxEditLoadType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.SaveLiteral")));
            this.comboBoxEditLoadType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditLoadType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditLoadType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLoadType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoadType_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // comboBoxEditLoad
            // 
            resources.ApplyResources(this.comboBoxEditLoad, "comboBoxEditLoad");
            this.comboBoxEditLoad.BackgroundImage = null;
            this.comboBoxEditLoad.EditValue = null;
            this.comboBoxEditLoad.Name = "comboBoxEditLoad";
            this.comboBoxEditLoad.Properties.AccessibleDescription = null;
            this.comboBoxEditLoad.Properties.AccessibleName = null;
            this.comboBoxEditLoad.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.AutoHeight")));
            this.comboBoxEditLoad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLoad.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditLoad.Properties.Mask.AutoComplete")));
            this.comboBoxEditLoad.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.BeepOnError")));
            this.comboBoxEditLoad.Properties.Mask.EditMask = resources.GetString("comboBoxEditLoad.Properties.Mask.EditMask");
            this.comboBoxEditLoad.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditLoad.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditLoad.Properties.Mask.MaskType")));
            this.comboBoxEditLoad.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditLoad.Properties.Mask.PlaceHolder")));
            this.comboBoxEditLoad.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.SaveLiteral")));
            this.comboBoxEditLoad.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditLoad.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditLoad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLoad.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoad_SelectedIndexChanged);
            // 
            // XtraFormDispBuilding
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.myMVP);
            this.Controls.Add(this.dockPanel1);
            this.Icon = null;
            this.Name = "XtraFormDispBuilding";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormDispBuilding_Load);
            this.ResizeBegin += new System.EventHandler(this.XtraFormDispBuilding_ResizeBegin);
            this.SizeChanged += new System.EventHandler(this.XtraFormDispBuilding_SizeChanged);
            this.Activated += new System.EventHandler(this.XtraFormDispBuilding_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormDispBuilding_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoadType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoad.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DrawArea.my_AnimDrawArea myMVP;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoadType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoad;
    }
}
