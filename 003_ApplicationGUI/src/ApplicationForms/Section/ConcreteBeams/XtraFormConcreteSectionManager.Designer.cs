using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;
using PassiveView.ApplicationManagement.Section;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationGUI.ApplicationForms.Section.ConcreteBeams
{
	public class XtraFormConcreteSectionManager : DevExpress.XtraEditors.XtraForm, IConcreteBeamSectionForm, IConcreteBeamSectionVco, ISectionForm, ISectionVco, PassiveView.IModelVco, IApplicationForm
	{
		private IContainer components;
		private BarManager barManager1;
		private BarButtonItem barButtonItemU;
		private Bar bar2;
		private BarButtonItem barButtonItemUnits;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private ImageCollection imageCollection2;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelSchema;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
		private DevExpress.XtraBars.Docking.DockPanel dockPanelProps;
		private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DrawArea.my_DrawArea myMVP;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private IList<string> m_list_profiles;
		private bool m_batch = false;
		private XtraUserControl_Ortho m_ortho;
		private XtraUserControl_Ortho_CC m_ortho_cc;
		private XtraUserControl_Tau m_tau;
		private XtraUserControl_Circ m_circ;

		public XtraFormConcreteSectionManager()
		{
			InitializeComponent();
			LookAndFeel.ParentLookAndFeel = null;
			m_tau = new XtraUserControl_Tau();
			m_ortho = new XtraUserControl_Ortho();
			m_ortho_cc = new XtraUserControl_Ortho_CC();
			m_circ = new XtraUserControl_Circ();
		}

		public IEnumerable<string> ListOfTypes
		{
			set
			{
				m_list_profiles = (List<string>)value;
			}
		}

		private void XtraFormConcreteSectionManager_Load(object sender, EventArgs e)
		{
			comboBoxEditType.Properties.Items.AddRange((List<string>)m_list_profiles);
			if (Loaded != null)
				Loaded(this, new EventArgs());
		}

		public PassiveView.ApplicationManagement.Section.IProfileCircVco ProfileCircView
		{
			get
			{
				return m_circ;
			}
		}

		public PassiveView.ApplicationManagement.Section.IProfileOrthoVco ProfileOrthoView
		{
			get
			{
				return m_ortho;
			}
		}

		public PassiveView.ApplicationManagement.Section.IProfileOrtho_CC_Vco ProfileOrtho_CC_View
		{
			get
			{
				return m_ortho_cc;
			}
		}

		public PassiveView.ApplicationManagement.Section.IProfileTauVco ProfileTauView
		{
			get
			{
				return m_tau;
			}
		}

		public PassiveView.IModelVco ActiveView
		{
			set
			{
				if (value is Control)
				{
					foreach (Control c in groupControl1.Controls)
					{
						groupControl1.Controls.Remove(c);
					}
					groupControl1.Controls.Add(value as Control);
					(value as Control).Dock = DockStyle.Fill;
				}
			}
		}

		private void comboBoxEditType_EditValueChanged(object sender, EventArgs e)
		{
			if (m_batch)
				return;
			if (ProfileType_Changed != null)
				ProfileType_Changed(this, new EventArgs());
		}

		private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			BasicOperations.CCS_UNITS.ShowUnitsDlg();
		}

		public string ProfileType
		{
			get
			{
				return comboBoxEditType.Text;
			}
			set
			{
				m_batch = true;
				comboBoxEditType.Text = value;
				m_batch = false;
			}
		}

		public PassiveView.Sections.IObjectDrawArea ConcreteProfileDrawArea
		{
			get
			{
				return myMVP;
			}
		}

		public event EventHandler ProfileType_Changed;

		public event EventHandler Loaded;

		public bool AcceptChanges
		{
			get
			{
				return ok;
			}
		}

		bool ok = false;
		private void simpleButtonOk_Click_1(object sender, EventArgs e)
		{
			ok = true;
			this.Close();
		}

		private void XtraFormConcreteSectionManager_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.Dispose();
		}

		private void XtraFormConcreteSectionManager_Paint(object sender, PaintEventArgs e)
		{
		}

		private void myMVP_Paint(object sender, PaintEventArgs e)
		{
		}

		private void myMVP_Resize(object sender, EventArgs e)
		{
		}

		private void myMVP_SizeChanged(object sender, EventArgs e)
		{
			Size s = myMVP.Size;
			if (s.Width * myMVP.Size.Height == 0)
			{
				myMVP.ResetEntities();
			}
		}

		private void myMVP_Leave(object sender, EventArgs e)
		{
			myMVP.DoInvalidate();
		}

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormConcreteSectionManager));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
			this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
			this.dockPanelSchema = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.dockPanelProps = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.myMVP = new DrawArea.my_DrawArea();
			this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanelSchema.SuspendLayout();
			this.dockPanelProps.SuspendLayout();
			this.controlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageCollection2;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItemUnits});
			this.barManager1.MaxItemId = 2;
			// 
			// bar2
			// 
			this.bar2.BarName = "Custom 3";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			resources.ApplyResources(this.bar2, "bar2");
			// 
			// barButtonItemUnits
			// 
			this.barButtonItemUnits.AccessibleDescription = null;
			this.barButtonItemUnits.AccessibleName = null;
			resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
			this.barButtonItemUnits.Id = 1;
			this.barButtonItemUnits.ImageIndex = 10;
			this.barButtonItemUnits.Name = "barButtonItemUnits";
			this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.AccessibleDescription = null;
			this.barDockControlTop.AccessibleName = null;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Font = null;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.AccessibleDescription = null;
			this.barDockControlBottom.AccessibleName = null;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Font = null;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.AccessibleDescription = null;
			this.barDockControlLeft.AccessibleName = null;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Font = null;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.AccessibleDescription = null;
			this.barDockControlRight.AccessibleName = null;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Font = null;
			// 
			// imageCollection2
			// 
			this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
			resources.ApplyResources(this.imageCollection2, "imageCollection2");
			// 
			// barButtonItemU
			// 
			this.barButtonItemU.AccessibleDescription = null;
			this.barButtonItemU.AccessibleName = null;
			resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
			this.barButtonItemU.Id = 0;
			this.barButtonItemU.ImageIndex = 10;
			this.barButtonItemU.Name = "barButtonItemU";
			// 
			// dockManager1
			// 
			this.dockManager1.Form = this;
			this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelSchema});
			this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelProps});
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// dockPanelSchema
			// 
			this.dockPanelSchema.AccessibleDescription = null;
			this.dockPanelSchema.AccessibleName = null;
			resources.ApplyResources(this.dockPanelSchema, "dockPanelSchema");
			this.dockPanelSchema.BackgroundImage = null;
			this.dockPanelSchema.Controls.Add(this.dockPanel1_Container);
			this.dockPanelSchema.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
			this.dockPanelSchema.FloatLocation = new System.Drawing.Point(454, 287);
			this.dockPanelSchema.FloatVertical = true;
			this.dockPanelSchema.Font = null;
			this.dockPanelSchema.ID = new System.Guid("c36a8993-d8fe-4449-8f17-06736b9d3c62");
			this.dockPanelSchema.Name = "dockPanelSchema";
			this.dockPanelSchema.SavedIndex = 1;
			this.dockPanelSchema.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.AccessibleDescription = null;
			this.dockPanel1_Container.AccessibleName = null;
			resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
			this.dockPanel1_Container.BackgroundImage = null;
			this.dockPanel1_Container.Font = null;
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			// 
			// dockPanelProps
			// 
			this.dockPanelProps.AccessibleDescription = null;
			this.dockPanelProps.AccessibleName = null;
			resources.ApplyResources(this.dockPanelProps, "dockPanelProps");
			this.dockPanelProps.BackgroundImage = null;
			this.dockPanelProps.Controls.Add(this.controlContainer1);
			this.dockPanelProps.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanelProps.Font = null;
			this.dockPanelProps.ID = new System.Guid("f7bfb9b9-3b5c-40d2-841c-55435e7ec0af");
			this.dockPanelProps.Name = "dockPanelProps";
			// 
			// controlContainer1
			// 
			this.controlContainer1.AccessibleDescription = null;
			this.controlContainer1.AccessibleName = null;
			resources.ApplyResources(this.controlContainer1, "controlContainer1");
			this.controlContainer1.BackgroundImage = null;
			this.controlContainer1.Controls.Add(this.groupControl1);
			this.controlContainer1.Font = null;
			this.controlContainer1.Name = "controlContainer1";
			// 
			// groupControl1
			// 
			this.groupControl1.AccessibleDescription = null;
			this.groupControl1.AccessibleName = null;
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.BackgroundImage = null;
			this.groupControl1.Name = "groupControl1";
			// 
			// myMVP
			// 
			this.myMVP.AccessibleDescription = null;
			this.myMVP.AccessibleName = null;
			this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
			this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
			resources.ApplyResources(this.myMVP, "myMVP");
			this.myMVP.BackFaceCulling = false;
			this.myMVP.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.myMVP.BackgroundImage = null;
			this.myMVP.BackgroundTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.myMVP.CameraToModelDistance = 1.5F;
			this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
			this.myMVP.DenyMouseActivity = false;
			this.myMVP.EdgeAntialiasing = false;
			this.myMVP.EdgeColor = System.Drawing.Color.Black;
			this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.SimpleColor;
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
			this.myMVP.MinimumSize = new System.Drawing.Size(10, 10);
			this.myMVP.ModelVisitor = null;
			this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.Exponential;
			this.myMVP.MVP_DrawNames = true;
			this.myMVP.MVP_IdTable = null;
			this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_NONE;
			this.myMVP.Name = "myMVP";
			this.myMVP.OriginLabelDistance = 24;
			this.myMVP.OriginSymbolSize = 0.02F;
			this.myMVP.PickBoxSize = 6;
			this.myMVP.PointSize = 4F;
			this.myMVP.PrintDocumentName = "Eyeshot Viewport";
			this.myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Parallel;
			this.myMVP.ReverseMouseWheelZoom = false;
			this.myMVP.SelectHiddenEntities = false;
			this.myMVP.SelectionColor = System.Drawing.Color.Yellow;
			this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Phong;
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
			this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.BritishImperial;
			this.myMVP.ZoomFitMargin = 20D;
			this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
			this.myMVP.Paint += new System.Windows.Forms.PaintEventHandler(this.myMVP_Paint);
			this.myMVP.Resize += new System.EventHandler(this.myMVP_Resize);
			this.myMVP.SizeChanged += new System.EventHandler(this.myMVP_SizeChanged);
			this.myMVP.Leave += new System.EventHandler(this.myMVP_Leave);
			// 
			// comboBoxEditType
			// 
			resources.ApplyResources(this.comboBoxEditType, "comboBoxEditType");
			this.comboBoxEditType.BackgroundImage = null;
			this.comboBoxEditType.EditValue = null;
			this.comboBoxEditType.Name = "comboBoxEditType";
			this.comboBoxEditType.Properties.AccessibleDescription = null;
			this.comboBoxEditType.Properties.AccessibleName = null;
			this.comboBoxEditType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditType.Properties.AutoHeight")));
			this.comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditType.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditType.Properties.Mask.AutoComplete")));
			this.comboBoxEditType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.BeepOnError")));
			this.comboBoxEditType.Properties.Mask.EditMask = resources.GetString("comboBoxEditType.Properties.Mask.EditMask");
			this.comboBoxEditType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.IgnoreMaskBlank")));
			this.comboBoxEditType.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditType.Properties.Mask.MaskType")));
			this.comboBoxEditType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditType.Properties.Mask.PlaceHolder")));
			this.comboBoxEditType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.SaveLiteral")));
			this.comboBoxEditType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.ShowPlaceHolders")));
			this.comboBoxEditType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.UseMaskAsDisplayFormat")));
			this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxEditType.EditValueChanged += new System.EventHandler(this.comboBoxEditType_EditValueChanged);
			// 
			// simpleButtonOk
			// 
			this.simpleButtonOk.AccessibleDescription = null;
			this.simpleButtonOk.AccessibleName = null;
			resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
			this.simpleButtonOk.BackgroundImage = null;
			this.simpleButtonOk.Name = "simpleButtonOk";
			this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click_1);
			// 
			// XtraFormConcreteSectionManager
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.myMVP);
			this.Controls.Add(this.simpleButtonOk);
			this.Controls.Add(this.comboBoxEditType);
			this.Controls.Add(this.dockPanelProps);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = null;
			this.Name = "XtraFormConcreteSectionManager";
			this.ShowIcon = false;
			this.Load += new System.EventHandler(this.XtraFormConcreteSectionManager_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.XtraFormConcreteSectionManager_Paint);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormConcreteSectionManager_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanelSchema.ResumeLayout(false);
			this.dockPanelProps.ResumeLayout(false);
			this.controlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		#region IApplicationForm Members

		System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
		{
			return this.ShowDialog();
		}
		#endregion
	}
}
