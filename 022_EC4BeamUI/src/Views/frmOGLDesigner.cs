/*
 * Hosts four display surfaces (a 3D OpenGL panel, a C1 chart, a vector graphics surface container
 * and a report control) under one DevExpress toolbar whose buttons are swapped to suit the surface
 * in use. The constructor creates all twelve toolbar buttons once and wires their click handlers,
 * but links none of them to the bar. The AddButtonsFor methods then clear the bar and link one
 * group. OpenGL buttons set the panel's mouse mode, GDI buttons send commands to the surface
 * container, and chart buttons reset axes, print or toggle the X axis. SetChartExtents reads
 * Last_Plot_Type, so that property should be set before a reset.
 */
namespace EC4_Beam_UI.Views
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	using C1.Win.C1Chart;

	using PriveVex.VectorGraphs;
	using PriveVex.VectorGraphs.GraphicsSurface;

	using Global_Classes;
	using ElleDor;

	using DevExpress.XtraBars;
	using DevExpress.Utils;
	using DevExpress.XtraPrinting;

	using PriveVex.UIToolkit.UIProcess;

	using EC4_UI.Events;
	using EC4.BaseTypes;

	/// <summary>
	/// Describes the form for design.
	/// </summary>
	public class frmOGLDesigner : WinFormView
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Public, so code outside the form can reach the three display surfaces directly.
		/// </summary>
		public OGLPanel				panelOGL;
		public C1Chart				c1Chart1;
		public SurfaceContainer		sC1;

		private BarManager			barManager1;
		private BarDockControl		barDockControlTop;
		private BarDockControl		barDockControlBottom;
		private BarDockControl		barDockControlLeft;
		private BarDockControl		barDockControlRight;

		private BarListItem			barListItem1;
		private Bar					bar2;

		/// <summary>
		/// Created in the constructor rather than the designer; they share GroupIndex 1 with check
		/// style, so pressing one releases the others and the selected mouse mode shows as
		/// exclusive.
		/// </summary>
		private BarButtonItem OGL_Zoom;
		private BarButtonItem OGL_Orbit_Horizontally;
		private BarButtonItem OGL_Orbit_Vertically;
		private BarButtonItem OGL_Orbit_Pan;

		/// <summary>
		/// Plain push buttons; each click sends exactly one command to sC1.
		/// </summary>
		private BarButtonItem GDI_Zoom_In;
		private BarButtonItem GDI_Zoom_Out;
		private BarButtonItem GDI_Pan;
		private BarButtonItem GDI_Zoom_Extents;
		private BarButtonItem GDI_Zoom_Region;
	
		/// <summary>
		/// Only Chart_PlotPositions is a check button; its pressed state drives X-axis visibility.
		/// </summary>
		private BarButtonItem Chart_Reset;
		private BarButtonItem Chart_Print;
		private BarButtonItem Chart_PlotPositions;

		/// <summary>
		/// Chooses the Y-axis setup in SetChartExtents; it holds the enum's default value until a
		/// caller sets it.
		/// </summary>
		private PLOT_TYPE m_Last_Plot_Type;
	
		/// <summary>
		/// Gets or sets the last plotted type.
		/// </summary>
		public PLOT_TYPE Last_Plot_Type
		{
			set { m_Last_Plot_Type = value; }
			get { return m_Last_Plot_Type; }
		}

		public PriveVex.Reports.Controls.uclReport uclReport1;
		
		/// <summary>
		/// Supplies the localized captions for the buttons built in the constructor.
		/// </summary>
		private EC4.BaseTypes.Resourcer					m_RM;

		/// <summary>
		/// Initializes a new instance of the frmOGLDesigner class.
		/// </summary>
		public frmOGLDesigner()
		{
			m_RM			= new Resourcer();
			// Must run before the lines below, which use panelOGL and barManager1; both are null
			// until InitializeComponent creates them.
			InitializeComponent();

			panelOGL.setView( VIEWPORT_TYPE.PERSPECTIVE );
			
			// Registered with barManager1 only; they appear on bar2 when an AddButtonsFor method
			// links them.
			OGL_Zoom				= new BarButtonItem( barManager1, m_RM.GetString("NAME_ZOOM") );
			OGL_Orbit_Horizontally	= new BarButtonItem( barManager1, m_RM.GetString("NAME_ORBIT_HORIZONTALLY") );
			OGL_Orbit_Vertically	= new BarButtonItem( barManager1, m_RM.GetString("NAME_ORBIT_VERTICALLY") );
			OGL_Orbit_Pan			= new BarButtonItem( barManager1, m_RM.GetString("NAME_PAN") );

			OGL_Zoom.GroupIndex = 1;
			OGL_Orbit_Horizontally.GroupIndex = 1;
			OGL_Orbit_Vertically.GroupIndex = 1;
			OGL_Orbit_Pan.GroupIndex = 1;

			OGL_Zoom.ButtonStyle = BarButtonStyle.Check;
			OGL_Orbit_Horizontally.ButtonStyle = BarButtonStyle.Check;
			OGL_Orbit_Vertically.ButtonStyle = BarButtonStyle.Check;
			OGL_Orbit_Pan.ButtonStyle = BarButtonStyle.Check;

			OGL_Zoom.ItemClick					+= new ItemClickEventHandler(OGL_zoom_ItemClick);
			OGL_Orbit_Horizontally.ItemClick	+= new ItemClickEventHandler(OGL_Orbit_Horizontally_ItemClick);
			OGL_Orbit_Vertically.ItemClick		+= new ItemClickEventHandler(OGL_Orbit_Vertically_ItemClick);
			OGL_Orbit_Pan.ItemClick				+= new ItemClickEventHandler(OGL_Orbit_Pan_ItemClick);

			GDI_Zoom_In				= new BarButtonItem( barManager1, m_RM.GetString("NAME_ZOOM_IN"));
			GDI_Zoom_Out			= new BarButtonItem( barManager1, m_RM.GetString("NAME_ZOOM_OUT"));
			// Shares the NAME_PAN caption with the OpenGL pan button, but sends a command to sC1
			// instead of setting a mouse mode.
			GDI_Pan					= new BarButtonItem( barManager1, m_RM.GetString("NAME_PAN"));
			GDI_Zoom_Extents		= new BarButtonItem( barManager1, m_RM.GetString("NAME_ZOOM_EXTENTS"));
			GDI_Zoom_Region			= new BarButtonItem( barManager1, m_RM.GetString("NAME_ZOOM_REGION"));

			GDI_Zoom_In.ItemClick		+= new ItemClickEventHandler(GDI_Zoom_In_ItemClick);
			GDI_Zoom_Out.ItemClick		+= new ItemClickEventHandler(GDI_Zoom_Out_ItemClick);
			GDI_Pan.ItemClick			+= new ItemClickEventHandler(GDI_Pan_ItemClick);
			GDI_Zoom_Extents.ItemClick	+= new ItemClickEventHandler(GDI_Zoom_Extents_ItemClick);
			GDI_Zoom_Region.ItemClick	+= new ItemClickEventHandler(GDI_Zoom_Region_ItemClick);

			Chart_Reset			= new BarButtonItem( barManager1, m_RM.GetString("NAME_RESET"));
			Chart_Print			= new BarButtonItem( barManager1, m_RM.GetString("NAME_PRINT"));
			Chart_PlotPositions	= new BarButtonItem( barManager1, m_RM.GetString("NAME_COORDINATES"));

			Chart_PlotPositions.ButtonStyle = BarButtonStyle.Check;
			// Starts pressed; Chart_PlotPositions_ItemClick reads Down after each click has
			// toggled it.
			Chart_PlotPositions.Down = true;

			Chart_Reset.ItemClick			+= new ItemClickEventHandler(Chart_Reset_ItemClick);
			Chart_Print.ItemClick			+= new ItemClickEventHandler(Chart_Print_ItemClick);
			Chart_PlotPositions.ItemClick	+= new ItemClickEventHandler(Chart_PlotPositions_ItemClick);
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-generated; most property values come from the form's resource file. The order
		/// of Controls.Add sets z-order, which WinForms also uses to lay out docked controls, so
		/// reordering can change the layout.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmOGLDesigner));
			this.panelOGL = new ElleDor.OGLPanel();
			this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
			this.sC1 = new PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer();
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barListItem1 = new DevExpress.XtraBars.BarListItem();
			this.uclReport1 = new PriveVex.Reports.Controls.uclReport();
			((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelOGL
			// 
			this.panelOGL.AccessibleDescription = resources.GetString("panelOGL.AccessibleDescription");
			this.panelOGL.AccessibleName = resources.GetString("panelOGL.AccessibleName");
			this.panelOGL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelOGL.Anchor")));
			this.panelOGL.AutoScroll = ((bool)(resources.GetObject("panelOGL.AutoScroll")));
			this.panelOGL.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelOGL.AutoScrollMargin")));
			this.panelOGL.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelOGL.AutoScrollMinSize")));
			this.panelOGL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelOGL.BackgroundImage")));
			this.panelOGL.Camera = ((ElleDor.OGLCamera)(resources.GetObject("panelOGL.Camera")));
			this.panelOGL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelOGL.Dock")));
			this.panelOGL.DrawAxis = true;
			this.panelOGL.DrawNames = true;
			this.panelOGL.Enabled = ((bool)(resources.GetObject("panelOGL.Enabled")));
			this.panelOGL.Font = ((System.Drawing.Font)(resources.GetObject("panelOGL.Font")));
			this.panelOGL.GeometryData = null;
			this.panelOGL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelOGL.ImeMode")));
			this.panelOGL.Location = ((System.Drawing.Point)(resources.GetObject("panelOGL.Location")));
			this.panelOGL.Mouse_Mode = ElleDor.OGL_MOUSE_MODE.NONE;
			this.panelOGL.Name = "panelOGL";
			this.panelOGL.OrthoZoom = 0.4F;
			this.panelOGL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelOGL.RightToLeft")));
			this.panelOGL.Size = ((System.Drawing.Size)(resources.GetObject("panelOGL.Size")));
			this.panelOGL.TabIndex = ((int)(resources.GetObject("panelOGL.TabIndex")));
			this.panelOGL.Visible = ((bool)(resources.GetObject("panelOGL.Visible")));
			// 
			// c1Chart1
			// 
			this.c1Chart1.AccessibleDescription = resources.GetString("c1Chart1.AccessibleDescription");
			this.c1Chart1.AccessibleName = resources.GetString("c1Chart1.AccessibleName");
			this.c1Chart1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("c1Chart1.Anchor")));
			this.c1Chart1.AutoScroll = ((bool)(resources.GetObject("c1Chart1.AutoScroll")));
			this.c1Chart1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("c1Chart1.AutoScrollMargin")));
			this.c1Chart1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("c1Chart1.AutoScrollMinSize")));
			this.c1Chart1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c1Chart1.BackgroundImage")));
			this.c1Chart1.DataSource = null;
			this.c1Chart1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("c1Chart1.Dock")));
			this.c1Chart1.Enabled = ((bool)(resources.GetObject("c1Chart1.Enabled")));
			this.c1Chart1.Font = ((System.Drawing.Font)(resources.GetObject("c1Chart1.Font")));
			this.c1Chart1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("c1Chart1.ImeMode")));
			this.c1Chart1.Interaction.Enabled = true;
			this.c1Chart1.Location = ((System.Drawing.Point)(resources.GetObject("c1Chart1.Location")));
			this.c1Chart1.Name = "c1Chart1";
			this.c1Chart1.PropBag = resources.GetString("c1Chart1.PropBag");
			this.c1Chart1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("c1Chart1.RightToLeft")));
			this.c1Chart1.Size = ((System.Drawing.Size)(resources.GetObject("c1Chart1.Size")));
			this.c1Chart1.TabIndex = ((int)(resources.GetObject("c1Chart1.TabIndex")));
			this.c1Chart1.Visible = ((bool)(resources.GetObject("c1Chart1.Visible")));
			this.c1Chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseDown);
			// 
			// sC1
			// 
			this.sC1.AccessibleDescription = resources.GetString("sC1.AccessibleDescription");
			this.sC1.AccessibleName = resources.GetString("sC1.AccessibleName");
			this.sC1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sC1.Anchor")));
			this.sC1.AutoScroll = ((bool)(resources.GetObject("sC1.AutoScroll")));
			this.sC1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("sC1.AutoScrollMargin")));
			this.sC1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("sC1.AutoScrollMinSize")));
			this.sC1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.sC1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sC1.BackgroundImage")));
			this.sC1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sC1.Dock")));
			this.sC1.Enabled = ((bool)(resources.GetObject("sC1.Enabled")));
			this.sC1.Font = ((System.Drawing.Font)(resources.GetObject("sC1.Font")));
			this.sC1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sC1.ImeMode")));
			this.sC1.Location = ((System.Drawing.Point)(resources.GetObject("sC1.Location")));
			this.sC1.Name = "sC1";
			this.sC1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sC1.RightToLeft")));
			this.sC1.Size = ((System.Drawing.Size)(resources.GetObject("sC1.Size")));
			this.sC1.TabIndex = ((int)(resources.GetObject("sC1.TabIndex")));
			this.sC1.Visible = ((bool)(resources.GetObject("sC1.Visible")));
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
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				  this.barListItem1});
			this.barManager1.MaxItemId = 5;
			// 
			// bar2
			// 
			this.bar2.BarName = "View Controls";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.Text = resources.GetString("bar2.Text");
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.AccessibleDescription = resources.GetString("barDockControlTop.AccessibleDescription");
			this.barDockControlTop.AccessibleName = resources.GetString("barDockControlTop.AccessibleName");
			this.barDockControlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControlTop.Anchor")));
			this.barDockControlTop.Enabled = ((bool)(resources.GetObject("barDockControlTop.Enabled")));
			this.barDockControlTop.Font = ((System.Drawing.Font)(resources.GetObject("barDockControlTop.Font")));
			this.barDockControlTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControlTop.ImeMode")));
			this.barDockControlTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControlTop.RightToLeft")));
			this.barDockControlTop.Text = resources.GetString("barDockControlTop.Text");
			this.barDockControlTop.Visible = ((bool)(resources.GetObject("barDockControlTop.Visible")));
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.AccessibleDescription = resources.GetString("barDockControlBottom.AccessibleDescription");
			this.barDockControlBottom.AccessibleName = resources.GetString("barDockControlBottom.AccessibleName");
			this.barDockControlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControlBottom.Anchor")));
			this.barDockControlBottom.Enabled = ((bool)(resources.GetObject("barDockControlBottom.Enabled")));
			this.barDockControlBottom.Font = ((System.Drawing.Font)(resources.GetObject("barDockControlBottom.Font")));
			this.barDockControlBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControlBottom.ImeMode")));
			this.barDockControlBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControlBottom.RightToLeft")));
			this.barDockControlBottom.Text = resources.GetString("barDockControlBottom.Text");
			this.barDockControlBottom.Visible = ((bool)(resources.GetObject("barDockControlBottom.Visible")));
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.AccessibleDescription = resources.GetString("barDockControlLeft.AccessibleDescription");
			this.barDockControlLeft.AccessibleName = resources.GetString("barDockControlLeft.AccessibleName");
			this.barDockControlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControlLeft.Anchor")));
			this.barDockControlLeft.Enabled = ((bool)(resources.GetObject("barDockControlLeft.Enabled")));
			this.barDockControlLeft.Font = ((System.Drawing.Font)(resources.GetObject("barDockControlLeft.Font")));
			this.barDockControlLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControlLeft.ImeMode")));
			this.barDockControlLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControlLeft.RightToLeft")));
			this.barDockControlLeft.Text = resources.GetString("barDockControlLeft.Text");
			this.barDockControlLeft.Visible = ((bool)(resources.GetObject("barDockControlLeft.Visible")));
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.AccessibleDescription = resources.GetString("barDockControlRight.AccessibleDescription");
			this.barDockControlRight.AccessibleName = resources.GetString("barDockControlRight.AccessibleName");
			this.barDockControlRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControlRight.Anchor")));
			this.barDockControlRight.Enabled = ((bool)(resources.GetObject("barDockControlRight.Enabled")));
			this.barDockControlRight.Font = ((System.Drawing.Font)(resources.GetObject("barDockControlRight.Font")));
			this.barDockControlRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControlRight.ImeMode")));
			this.barDockControlRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControlRight.RightToLeft")));
			this.barDockControlRight.Text = resources.GetString("barDockControlRight.Text");
			this.barDockControlRight.Visible = ((bool)(resources.GetObject("barDockControlRight.Visible")));
			// 
			// barListItem1
			// 
			this.barListItem1.AccessibleDescription = resources.GetString("barListItem1.AccessibleDescription");
			this.barListItem1.AccessibleName = resources.GetString("barListItem1.AccessibleName");
			this.barListItem1.Caption = resources.GetString("barListItem1.Caption");
			this.barListItem1.Description = resources.GetString("barListItem1.Description");
			this.barListItem1.Hint = resources.GetString("barListItem1.Hint");
			this.barListItem1.Id = 2;
			this.barListItem1.Name = "barListItem1";
			// 
			// uclReport1
			// 
			this.uclReport1.AccessibleDescription = resources.GetString("uclReport1.AccessibleDescription");
			this.uclReport1.AccessibleName = resources.GetString("uclReport1.AccessibleName");
			this.uclReport1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("uclReport1.Anchor")));
			this.uclReport1.AutoScroll = ((bool)(resources.GetObject("uclReport1.AutoScroll")));
			this.uclReport1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("uclReport1.AutoScrollMargin")));
			this.uclReport1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("uclReport1.AutoScrollMinSize")));
			this.uclReport1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uclReport1.BackgroundImage")));
			this.uclReport1.DataSource = null;
			this.uclReport1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("uclReport1.Dock")));
			this.uclReport1.Enabled = ((bool)(resources.GetObject("uclReport1.Enabled")));
			this.uclReport1.Font = ((System.Drawing.Font)(resources.GetObject("uclReport1.Font")));
			this.uclReport1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("uclReport1.ImeMode")));
			this.uclReport1.Location = ((System.Drawing.Point)(resources.GetObject("uclReport1.Location")));
			this.uclReport1.Name = "uclReport1";
			this.uclReport1.PrintingSystem = null;
			this.uclReport1.ReadOnly = false;
			this.uclReport1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("uclReport1.RightToLeft")));
			this.uclReport1.ShowRuler = false;
			this.uclReport1.ShowStatusBar = false;
			this.uclReport1.ShowToolBar = false;
			this.uclReport1.Size = ((System.Drawing.Size)(resources.GetObject("uclReport1.Size")));
			this.uclReport1.TabIndex = ((int)(resources.GetObject("uclReport1.TabIndex")));
			this.uclReport1.Visible = ((bool)(resources.GetObject("uclReport1.Visible")));
			// 
			// frmOGLDesigner
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.uclReport1);
			this.Controls.Add(this.panelOGL);
			this.Controls.Add(this.sC1);
			this.Controls.Add(this.c1Chart1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmOGLDesigner";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Edit OpenGL Controls
			
		/// <summary>
		/// Add buttons for OpenGL.
		/// </summary>
		public void AddButtonsForOGL()
		{
			bar2.Visible = true;
			// Each call replaces the bar's contents rather than appending to it, so calling the
			// method again does not duplicate buttons.
			ClearButtons();

			bar2.AddItem( OGL_Zoom );
			bar2.AddItem( OGL_Orbit_Horizontally );
			bar2.AddItem( OGL_Orbit_Vertically );
			bar2.AddItem( OGL_Orbit_Pan );
		}
		/// <summary>
		/// Add buttons for GDI+
		/// </summary>
		public void AddButtonsForGDI()
		{
			bar2.Visible = true;
			ClearButtons();

			bar2.AddItem( GDI_Zoom_In );
			bar2.AddItem( GDI_Zoom_Out );
			bar2.AddItem( GDI_Pan );
			bar2.AddItem( GDI_Zoom_Extents );
			bar2.AddItem( GDI_Zoom_Region );
		}
		/// <summary>
		/// Add buttons for Charting
		/// </summary>
		public void AddButtonsForChart()
		{
			bar2.Visible = true;
			ClearButtons();

			bar2.AddItem( Chart_Reset );
			bar2.AddItem( Chart_Print );
			bar2.AddItem( Chart_PlotPositions );
		}
		/// <summary>
		/// Hide the bar and clear its buttons for the report.
		/// </summary>
		public void AddButtonsForReport()
		{
			// Report mode needs no toolbar, so the bar is hidden as well as emptied.
			bar2.Visible = false;
			ClearButtons();
		}
		/// <summary>
		/// Clear the buttons.
		/// </summary>
		private void ClearButtons()
		{
			// Removes only the links; the button objects stay registered with barManager1 and keep
			// their handlers and pressed state, so they can be linked again later.
			bar2.ItemLinks.Clear();
		}

		/// <summary>
		/// Show property window.
		/// </summary>
		private void c1Chart1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a right click opens the chart's property dialog; other buttons fall through to
			// the chart's own interaction.
			if( e.Button == MouseButtons.Right )
			{
				c1Chart1.ShowProperties();
			}
		}

		private void OGL_zoom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The mode stays on the panel until another OpenGL button is pressed; the designer
			// starts it at NONE.
			panelOGL.Mouse_Mode = OGL_MOUSE_MODE.ZOOM;
		}

		private void OGL_Orbit_Horizontally_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			panelOGL.Mouse_Mode = OGL_MOUSE_MODE.ORBIT_HORIZONTALLY;
		}

		private void OGL_Orbit_Vertically_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			panelOGL.Mouse_Mode = OGL_MOUSE_MODE.ORBIT_VERTICALLY;
		}

		private void OGL_Orbit_Pan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			panelOGL.Mouse_Mode = OGL_MOUSE_MODE.PAN;
		}
		#endregion
		#region Edit GDI Controls

		private void GDI_Zoom_In_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Each GDI button delegates entirely to the surface container's command handling.
			sC1.CommandExec( SurfaceCommandType.ZoomIn );
		}

		private void GDI_Zoom_Out_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			sC1.CommandExec( SurfaceCommandType.ZoomOut );
		}

		private void GDI_Pan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			sC1.CommandExec( SurfaceCommandType.Pan );
		}
		
		private void GDI_Zoom_Extents_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			sC1.CommandExec( SurfaceCommandType.ZoomExtents );
		}

		private void GDI_Zoom_Region_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			sC1.CommandExec( SurfaceCommandType.ZoomRegion );
		}
		#endregion
		#region Edit Chart Controls

		private void Chart_Reset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetChartExtents();
		}

		/// <summary>
		/// Set chart to proper extents.
		/// </summary>
		public void SetChartExtents()
		{
			// The X axis is pinned from 0 to the largest X in group 0's data. For example, data
			// ending at x = 6.5 gives an axis from 0 to 6.5 with origin 0.
			c1Chart1.ChartArea.AxisX.AutoOrigin	= false;
			c1Chart1.ChartArea.AxisX.Origin		= 0d;
			c1Chart1.ChartArea.AxisX.Min		= 0d;
			c1Chart1.ChartArea.AxisX.Max		= c1Chart1.ChartGroups.Group0.ChartData.MaxX;
			
			// Plot types not listed here leave the Y axes exactly as they were.
			switch( m_Last_Plot_Type )
			{
				case PLOT_TYPE.M_AXIS:
				case PLOT_TYPE.V_AXIS:
				{
					// M_AXIS and V_AXIS plot on the secondary Y axis with a fixed top of 1.0.
					// Turning off AutoMin without setting Min keeps whatever minimum the axis
					// already had.
					c1Chart1.ChartArea.AxisY2.AutoMin	= false;
					c1Chart1.ChartArea.AxisY2.AutoMax	= false;
					c1Chart1.ChartArea.AxisY2.Max		= 1.0d;
					c1Chart1.ChartArea.AxisY2.AutoOrigin= true;
				}
					break;
				case PLOT_TYPE.BMD:
				{
					// BMD auto-scales the Y range and ticks, shows major gridlines and puts the
					// origin at 0.
					c1Chart1.ChartArea.AxisY.AutoMax			= true;
					c1Chart1.ChartArea.AxisY.AutoMin			= true;
					c1Chart1.ChartArea.AxisY.GridMajor.Visible	= true;
					c1Chart1.ChartArea.AxisY.AutoMajor			= true;
					c1Chart1.ChartArea.AxisY.AutoMinor			= true;
					c1Chart1.ChartArea.AxisY.AutoOrigin			= false;
					c1Chart1.ChartArea.AxisY.Origin				= 0d;
				}
					break;

				case PLOT_TYPE.F_AXIS:
				{
					// F_AXIS auto-scales the range but fixes major ticks at every 1.0 unit, sets
					// the minor unit to 0 and hides gridlines.
					c1Chart1.ChartArea.AxisY.AutoMax			= true;
					c1Chart1.ChartArea.AxisY.AutoMin			= true;
					c1Chart1.ChartArea.AxisY.GridMajor.Visible	= false;
					c1Chart1.ChartArea.AxisY.AutoMajor			= false;
					c1Chart1.ChartArea.AxisY.AutoMinor			= false;
					c1Chart1.ChartArea.AxisY.UnitMinor			= 0.0d;
					c1Chart1.ChartArea.AxisY.UnitMajor			= 1.0d;
					c1Chart1.ChartArea.AxisY.AutoOrigin			= false;
					c1Chart1.ChartArea.AxisY.Origin				= 0d;
				}
					break;
			}
			
			// Redraws so the new axis settings take effect at once.
			c1Chart1.Refresh();
		}

		private void Chart_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Shows the print dialog before printing instead of sending the chart straight to the
			// printer.
			c1Chart1.PrintDialogUsage = true;
			c1Chart1.PrintChart();
		}

		private void Chart_PlotPositions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Pressed shows the X axis and released hides it; SetChartExtents does not change this
			// visibility.
			if( Chart_PlotPositions.Down )
			{
				c1Chart1.ChartArea.AxisX.Visible = true;
			}
			else
			{
				c1Chart1.ChartArea.AxisX.Visible = false;
			}
		}
		#endregion
	}
}
