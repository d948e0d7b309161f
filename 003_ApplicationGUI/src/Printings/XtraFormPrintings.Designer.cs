using System;
using DevExpress.XtraEditors.Repository;
using PassiveView;
using PassiveView.Workplane;

namespace ApplicationGUI.Printings
{
    partial class XtraFormPrintings : IReportsOptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelView;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private MVP_Ogl.MViewProf myMVP;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGen;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEditAppendeces;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private MVP_Ogl.MViewProf myMVP_eig;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_culture;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormPrintings));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelView = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.myMVP = new MVP_Ogl.MViewProf();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.myMVP_eig = new MVP_Ogl.MViewProf();
            this.simpleButtonGen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditAppendeces = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_culture = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanelView.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAppendeces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_culture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanelView;
            this.panelContainer1.Controls.Add(this.dockPanelView);
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("74e00cf1-b7e3-43be-b6b3-6a9440b85dc0");
            resources.ApplyResources(this.panelContainer1, "panelContainer1");
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Tabbed = true;
            // 
            // dockPanelView
            // 
            this.dockPanelView.Controls.Add(this.dockPanel1_Container);
            this.dockPanelView.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelView.FloatVertical = true;
            this.dockPanelView.ID = new System.Guid("e6e717ac-c100-4366-b6ab-5557a1a45c37");
            resources.ApplyResources(this.dockPanelView, "dockPanelView");
            this.dockPanelView.Name = "dockPanelView";
            this.dockPanelView.Options.ShowCloseButton = false;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.myMVP);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // myMVP
            // 
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.White;
            this.myMVP.BackgroundTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP.DenyMouseActivity = false;
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Black;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.BlackEdges;
            this.myMVP.EdgeThickness = 2F;
            this.myMVP.FieldOfViewAngle = 40F;
            this.myMVP.FillLightAmbient = new[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.myMVP.FillLightDiffuse = new[] {
        0.25F,
        0.25F,
        0.25F,
        1F};
            this.myMVP.FillLightOn = true;
            this.myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2D, -2D, -0.5D);
            this.myMVP.FrameNumber = 0;
            this.myMVP.GeometryData = null;
            this.myMVP.KeyLightAmbient = new[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.myMVP.KeyLightDiffuse = new[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP.KeyLightOn = true;
            this.myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5D, -1.5D, 1D);
            this.myMVP.KeyLightSpecular = new[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP.MatShininess = 32F;
            this.myMVP.MinimumSize = new System.Drawing.Size(1, 1);
            this.myMVP.ModelVisitor = null;
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.RelativeToModel;
            this.myMVP.MVP_DrawNames = true;
            this.myMVP.MVP_IdTable = null;
            this.myMVP.MVP_Mode = MVP_MODE.MODE_NONE;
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
            this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Flat;
            this.myMVP.ShadowColor = System.Drawing.Color.Black;
            this.myMVP.ShadowOpacity = 0.2D;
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
            this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Millimeters;
            this.myMVP.ZoomFitMargin = 20D;
            this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.controlContainer1);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("09a79294-c186-4bad-a8b8-5579be1264af");
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Name = "dockPanel1";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.myMVP_eig);
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // myMVP_eig
            // 
            this.myMVP_eig.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP_eig.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP_eig.AllowedRotAxis")));
            this.myMVP_eig.BackFaceCulling = false;
            this.myMVP_eig.BackgroundBottomColor = System.Drawing.Color.White;
            this.myMVP_eig.BackgroundTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.myMVP_eig.CameraToModelDistance = 1.5F;
            this.myMVP_eig.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP_eig.DenyMouseActivity = false;
            resources.ApplyResources(this.myMVP_eig, "myMVP_eig");
            this.myMVP_eig.EdgeAntialiasing = false;
            this.myMVP_eig.EdgeColor = System.Drawing.Color.Black;
            this.myMVP_eig.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.BlackEdges;
            this.myMVP_eig.EdgeThickness = 2F;
            this.myMVP_eig.FieldOfViewAngle = 40F;
            this.myMVP_eig.FillLightAmbient = new[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.myMVP_eig.FillLightDiffuse = new[] {
        0.25F,
        0.25F,
        0.25F,
        1F};
            this.myMVP_eig.FillLightOn = true;
            this.myMVP_eig.FillLightPosition = new devDept.Eyeshot.Point3D(2D, -2D, -0.5D);
            this.myMVP_eig.FrameNumber = 0;
            this.myMVP_eig.GeometryData = null;
            this.myMVP_eig.KeyLightAmbient = new[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.myMVP_eig.KeyLightDiffuse = new[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP_eig.KeyLightOn = true;
            this.myMVP_eig.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5D, -1.5D, 1D);
            this.myMVP_eig.KeyLightSpecular = new[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP_eig.MatShininess = 32F;
            this.myMVP_eig.MinimumSize = new System.Drawing.Size(1, 1);
            this.myMVP_eig.ModelVisitor = null;
            this.myMVP_eig.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.RelativeToModel;
            this.myMVP_eig.MVP_DrawNames = true;
            this.myMVP_eig.MVP_IdTable = null;
            this.myMVP_eig.MVP_Mode = MVP_MODE.MODE_NONE;
            this.myMVP_eig.Name = "myMVP_eig";
            this.myMVP_eig.OriginLabelDistance = 24;
            this.myMVP_eig.OriginSymbolSize = 0.02F;
            this.myMVP_eig.PickBoxSize = 6;
            this.myMVP_eig.PointSize = 4F;
            this.myMVP_eig.PrintDocumentName = "Eyeshot Viewport";
            this.myMVP_eig.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Perspective;
            this.myMVP_eig.ReverseMouseWheelZoom = false;
            this.myMVP_eig.SelectHiddenEntities = false;
            this.myMVP_eig.SelectionColor = System.Drawing.Color.Yellow;
            this.myMVP_eig.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Flat;
            this.myMVP_eig.ShadowColor = System.Drawing.Color.Black;
            this.myMVP_eig.ShadowOpacity = 0.2D;
            this.myMVP_eig.ShouldDrawGrid = false;
            this.myMVP_eig.ShowExtents = false;
            this.myMVP_eig.ShowFps = false;
            this.myMVP_eig.ShowLabels = true;
            this.myMVP_eig.ShowLegend = true;
            this.myMVP_eig.ShowLights = false;
            this.myMVP_eig.ShowNormals = false;
            this.myMVP_eig.ShowOrigin = true;
            this.myMVP_eig.ShowProgressBar = true;
            this.myMVP_eig.ShowUcsIcon = true;
            this.myMVP_eig.ShowVertices = false;
            this.myMVP_eig.SortEntities = false;
            this.myMVP_eig.TextEntityFont = new System.Drawing.Font("Arial", 10F);
            this.myMVP_eig.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Millimeters;
            this.myMVP_eig.ZoomFitMargin = 20D;
            this.myMVP_eig.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            // 
            // simpleButtonGen
            // 
            resources.ApplyResources(this.simpleButtonGen, "simpleButtonGen");
            this.simpleButtonGen.Name = "simpleButtonGen";
            this.simpleButtonGen.Click += new System.EventHandler(this.simpleButtonGen_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // checkEditAppendeces
            // 
            resources.ApplyResources(this.checkEditAppendeces, "checkEditAppendeces");
            this.checkEditAppendeces.Name = "checkEditAppendeces";
            this.checkEditAppendeces.Properties.Caption = resources.GetString("checkEditAppendeces.Properties.Caption");
            // 
            // comboBoxEdit_culture
            // 
            resources.ApplyResources(this.comboBoxEdit_culture, "comboBoxEdit_culture");
            this.comboBoxEdit_culture.Name = "comboBoxEdit_culture";
            this.comboBoxEdit_culture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_culture.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_culture.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_culture_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // XtraFormPrintings
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit_culture);
            this.Controls.Add(this.checkEditAppendeces);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButtonGen);
            this.Controls.Add(this.panelContainer1);
            this.Name = "XtraFormPrintings";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormPrintings_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormPrintings_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormPrintings_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanelView.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAppendeces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_culture.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public XtraFormPrintings()
        {
            InitializeComponent();

            LookAndFeel.ParentLookAndFeel = null;
        }
        public event EventHandler Loaded;
        void XtraFormPrintings_Load(object sender, System.EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        public event EventHandler GenerateReports_Requested;
        void simpleButtonGen_Click(object sender, EventArgs e)
        {
            if (GenerateReports_Requested != null)
                GenerateReports_Requested(this, new EventArgs());
        }

        void XtraFormPrintings_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void XtraFormPrintings_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Dispose();
        }


        public bool IncludeAppendeces
        {
            get { return checkEditAppendeces.Checked; }
        }


        public IModelWorkplane WorkPlane_bld
        {
            get { return this.myMVP; }
        }

        public IModelWorkplane WorkPlane_eig
        {
            get { return this.myMVP_eig; }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (GenerateReports_Requested != null)
                GenerateReports_Requested(this, new EventArgs());
        }

        #region localization

        private void comboBoxEdit_culture_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Selected_Culture_Changed != null)
                Selected_Culture_Changed(this, new EventArgs());
        }

        public System.Collections.Generic.List<string> CultureList {
            set {
                m_silent = true;
                this.comboBoxEdit_culture.Properties.Items.Clear();
                this.comboBoxEdit_culture.Properties.Items.AddRange(value);
                m_silent = false;
            }
        }

        public string Selected_Culture {
            get {
                return comboBoxEdit_culture.Text;
            }
            set {
                m_silent = true;
                this.comboBoxEdit_culture.Text = value;
                m_silent = false;
            }
        }
        private bool m_silent;
        public event EventHandler Selected_Culture_Changed;
        #endregion

    }
}
