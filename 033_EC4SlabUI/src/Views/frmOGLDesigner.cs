/*
 * Shows one of several content views (a camera-driven 3D panel, a 2D vector surface, a C1 chart
 * and an initially hidden report control) and shares one DevExpress toolbar among them. The
 * constructor builds every toolbar button once, after InitializeComponent has created the bar
 * manager, and the AddButtonsFor methods swap which set of buttons the single bar shows. Button
 * clicks are forwarded to the panel's mouse mode, the surface's commands, or the chart's printing
 * and axis setup. SetChartExtents reads the plot type last stored through Last_Plot_Type, so
 * callers should set that property before resetting the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ElleDor;
using PriveVex.Reports.Controls;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.UIToolkit.UIProcess;

namespace EC4_Slab_UI.Views
{
    public class frmOGLDesigner : WinFormView
    {
        public OGLPanel panelOGL;
        public C1.Win.C1Chart.C1Chart c1Chart1;
        public SurfaceContainer sC1;

        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarListItem barListItem1;
        private Bar bar2;
        private BarButtonItem OGL_Zoom;
        private BarButtonItem OGL_Orbit_Horizontally;
        private BarButtonItem OGL_Orbit_Vertically;
        private BarButtonItem OGL_Orbit_Pan;
        private BarButtonItem GDI_Zoom_In;
        private BarButtonItem GDI_Zoom_Out;
        private BarButtonItem GDI_Pan;
        private BarButtonItem GDI_Zoom_Extents;
        private BarButtonItem GDI_Zoom_Region;
        private BarButtonItem Chart_Reset;
        private BarButtonItem Chart_Print;
        private BarButtonItem Chart_PlotPositions;
        /// <summary>
        /// Selects which Y-axis rules SetChartExtents applies. It holds the enum's default value
        /// until Last_Plot_Type is assigned.
        /// </summary>
        private EC4_UI.Events.PLOT_TYPE m_Last_Plot_Type;
        public uclReport uclReport1;
        /// <summary>
        /// Supplies the localized captions for every toolbar button built in the constructor.
        /// </summary>
        public EC4.BaseTypes.Resourcer r_RM;

        public EC4_UI.Events.PLOT_TYPE Last_Plot_Type
        {
            get { return m_Last_Plot_Type; }
            set { m_Last_Plot_Type = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public frmOGLDesigner()
        {
            // The resource lookup is created first because the button captions below are read from
            // it.
            r_RM = new EC4.BaseTypes.Resourcer();

            // This must run before anything below, because panelOGL and barManager1 are created
            // there. The BarButtonItem constructors would otherwise receive a null manager.
            InitializeComponent();

            panelOGL.setView(VIEWPORT_TYPE.PERSPECTIVE);
            
            OGL_Zoom = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_ZOOM"));
            OGL_Orbit_Horizontally = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_ORBIT_HORIZONTALLY"));
            OGL_Orbit_Vertically = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_ORBIT_VERTICALLY"));
            OGL_Orbit_Pan = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_PAN"));

            // A shared nonzero GroupIndex combined with the Check style makes these four buttons
            // behave as a radio group. Pressing one releases the others, matching the single
            // Mouse_Mode the panel holds.
            OGL_Zoom.GroupIndex = 1;
            OGL_Orbit_Horizontally.GroupIndex = 1;
            OGL_Orbit_Vertically.GroupIndex = 1;
            OGL_Orbit_Pan.GroupIndex = 1;


            OGL_Zoom.ButtonStyle = BarButtonStyle.Check;
            OGL_Orbit_Horizontally.ButtonStyle = BarButtonStyle.Check;
            OGL_Orbit_Vertically.ButtonStyle = BarButtonStyle.Check;
            OGL_Orbit_Pan.ButtonStyle = BarButtonStyle.Check;

            this.OGL_Zoom.ItemClick += new ItemClickEventHandler(this.OGL_zoom_ItemClick);
            this.OGL_Orbit_Horizontally.ItemClick += new ItemClickEventHandler(this.OGL_Orbit_Horizontally_ItemClick);
            this.OGL_Orbit_Vertically.ItemClick += new ItemClickEventHandler(this.OGL_Orbit_Vertically_ItemClick);
            this.OGL_Orbit_Pan.ItemClick += new ItemClickEventHandler(this.OGL_Orbit_Pan_ItemClick);

            // The 2D buttons stay plain push buttons because each one fires a one-shot surface
            // command instead of selecting a persistent mode.
            GDI_Zoom_In = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_ZOOM_IN"));
            GDI_Zoom_Out = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_ZOOM_OUT"));
            GDI_Pan = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_PAN"));
            GDI_Zoom_Extents = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_ZOOM_EXTENTS"));
            GDI_Zoom_Region = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_ZOOM_REGION"));
            
            this.GDI_Zoom_In.ItemClick += new ItemClickEventHandler(this.GDI_Zoom_In_ItemClick);
            this.GDI_Zoom_Out.ItemClick += new ItemClickEventHandler(this.GDI_Zoom_Out_ItemClick);
            this.GDI_Pan.ItemClick += new ItemClickEventHandler(this.GDI_Pan_ItemClick);
            this.GDI_Zoom_Extents.ItemClick += new ItemClickEventHandler(this.GDI_Zoom_Extents_ItemClick);
            this.GDI_Zoom_Region.ItemClick += new ItemClickEventHandler(this.GDI_Zoom_Region_ItemClick);

            Chart_Reset = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_RESET"));
            Chart_Print = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_PRINT"));

            // This check button starts pressed so its Down state agrees with the X axis being
            // shown when the chart first appears.
            Chart_PlotPositions = new DevExpress.XtraBars.BarButtonItem(this.barManager1, r_RM.GetString("NAME_COORDINATES"));
            Chart_PlotPositions.ButtonStyle = BarButtonStyle.Check;
            Chart_PlotPositions.Down = true;

            this.Chart_Reset.ItemClick += new ItemClickEventHandler(this.Chart_Reset_ItemClick);
            this.Chart_Print.ItemClick += new ItemClickEventHandler(this.Chart_Print_ItemClick);
            this.Chart_PlotPositions.ItemClick += new ItemClickEventHandler(this.Chart_PlotPositions_ItemClick);

            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four content controls, all docked to Fill in the same client area with
        /// uclReport1 hidden. It also applies the chart's styles and placeholder series from its
        /// property bag and sets up bar2 empty, so no buttons appear until an AddButtonsFor method
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmOGLDesigner));
            this.panelOGL = new ElleDor.OGLPanel();
            this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
            this.sC1 = new PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
            //
            // barManager1
            // 
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.bar2 = new DevExpress.XtraBars.Bar();

            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            // 
            // uclReport1
            // 
            this.uclReport1 = new PriveVex.Reports.Controls.uclReport();
            this.SuspendLayout();
            //
            // panelOGL
            // 
            this.panelOGL.Camera = ((ElleDor.OGLCamera)(resources.GetObject("panelOGL.Camera")));
            this.panelOGL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOGL.DrawAxis = true;
            this.panelOGL.DrawNames = true;
            this.panelOGL.GeometryData = null;
            this.panelOGL.Location = new System.Drawing.Point(0, 0);
            this.panelOGL.Mouse_Mode = ElleDor.OGL_MOUSE_MODE.NONE;
            this.panelOGL.Name = "panelOGL";
            this.panelOGL.OrthoZoom = 0.4000000059604645;
            this.panelOGL.Size = new System.Drawing.Size(336, 294);
            this.panelOGL.TabIndex = 0;
            // 
            // c1Chart1
            // 
            this.c1Chart1.DataSource = null;
            this.c1Chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1Chart1.Interaction.Enabled = true;
            this.c1Chart1.Location = new System.Drawing.Point(0, 0);
            this.c1Chart1.Name = "c1Chart1";
            this.c1Chart1.PropBag = "<?xml version=\"1.0\"?><Chart2DPropBag Version=\"\"><StyleCollection><NamedStyle Name" +
                "=\"PlotArea\" ParentName=\"Area\"><StyleData>Border=None,Black,1;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"Legend\" ParentName=\"Legend.default\"><StyleData>AlignHorz=General;AlignVert=Top;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"Footer\" ParentName=\"Control\"><StyleData>Border=None,Black,1;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"Area\" ParentName=\"Area.default\"><StyleData /></NamedStyle>" +
                "<NamedStyle Name=\"Control\" ParentName=\"Control.default\"><StyleData /></NamedStyle>" +
                "<NamedStyle Name=\"AxisX\" ParentName=\"Area\"><StyleData>Font=Microsoft Sans Serif, 8.25pt;AlignVert=Bottom;Rotation=Rotate0;ForeColor=ControlText;Border=None,Transparent,1;AlignHorz=Center;Opaque=False;BackColor=Transparent;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"AxisY\" ParentName=\"Area\"><StyleData>Font=Microsoft Sans Serif, 8.25pt;AlignVert=Center;Rotation=Rotate270;ForeColor=ControlText;Border=None,Transparent,1;AlignHorz=Near;Opaque=False;BackColor=Transparent;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"LabelStyleDefault\" ParentName=\"LabelStyleDefault.default\"><StyleData /></NamedStyle>" +
                "<NamedStyle Name=\"Legend.default\" ParentName=\"Control\"><StyleData>Border=None,Black,1;Wrap=False;AlignVert=Top;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"LabelStyleDefault.default\" ParentName=\"Control\"><StyleData>Border=None,Black,1;BackColor=Transparent;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"Header\" ParentName=\"Control\"><StyleData>Border=None,Black,1;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"Control.default\" ParentName=\"\"><StyleData>ForeColor=ControlText;Border=None,Black,1;BackColor=Control;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"AxisY2\" ParentName=\"Area\"><StyleData>Rotation=Rotate90;Border=None,Transparent,1;AlignHorz=Far;BackColor=Transparent;AlignVert=Center;</StyleData></NamedStyle>" +
                "<NamedStyle Name=\"Area.default\" ParentName=\"Control\"><StyleData>Border=None,Black,1;AlignVert=Top;</StyleData></NamedStyle></StyleCollection>" +
                "<ChartGroupsCollection><ChartGroup><DataSerializer Hole=\"3.4028234663852886E+38\" DefaultSet=\"True\"><DataSeriesCollection>" +
                "<DataSeriesSerializer><LineStyle Color=\"DarkGoldenrod\" /><SymbolStyle Color=\"Coral\" Shape=\"None\" /><SeriesLabel>series 0</SeriesLabel><X>1;2;3;4;5</X><Y>20;22;19;24;25</Y><Y1 /><Y2 /><Y3 /><DataTypes>Single;Single;Double;Double;Double</DataTypes><DataFields>;;;;</DataFields><Tag /></DataSeriesSerializer>" +
                "<DataSeriesSerializer><LineStyle Color=\"DarkGray\" /><SymbolStyle Color=\"CornflowerBlue\" Shape=\"None\" /><SeriesLabel>series 1</SeriesLabel><X>1;2;3;4;5</X><Y>8;12;10;12;15</Y><Y1 /><Y2 /><Y3 /><DataTypes>Single;Single;Double;Double;Double</DataTypes><DataFields>;;;;</DataFields><Tag /></DataSeriesSerializer>" +
                "<DataSeriesSerializer><LineStyle Color=\"DarkGreen\" /><SymbolStyle Color=\"Cornsilk\" Shape=\"None\" /><SeriesLabel>series 2</SeriesLabel><X>1;2;3;4;5</X><Y>10;16;17;15;23</Y><Y1 /><Y2 /><Y3 /><DataTypes>Single;Single;Double;Double;Double</DataTypes><DataFields>;;;;</DataFields><Tag /></DataSeriesSerializer>" +
                "<DataSeriesSerializer><LineStyle Color=\"DarkKhaki\" /><SymbolStyle Color=\"Crimson\" Shape=\"None\" /><SeriesLabel>series 3</SeriesLabel><X>1;2;3;4;5</X><Y>16;19;15;22;18</Y><Y1 /><Y2 /><Y3 /><DataTypes>Single;Single;Double;Double;Double</DataTypes><DataFields>;;;;</DataFields><Tag /></DataSeriesSerializer>" +
                "</DataSeriesCollection></DataSerializer><Name>Group1</Name><Stacked>False</Stacked><ChartType>XYPlot</ChartType><Pie>OtherOffset=0,Start=0</Pie><Bar>ClusterOverlap=0,ClusterWidth=50</Bar><HiLoData>FillFalling=True,FillTransparent=True,FullWidth=False,ShowClose=True,ShowOpen=True</HiLoData><Bubble>EncodingMethod=Diameter,MaximumSize=20,MinimumSize=5</Bubble><Polar>Degrees=True,PiRatioAnnotations=True,Start=0</Polar><Radar>Degrees=True,Filled=False,Start=0</Radar><Use3D>False</Use3D><Visible>True</Visible><ShowOutline>True</ShowOutline></ChartGroup>" +
                "<ChartGroup><DataSerializer Hole=\"3.4028234663852886E+38\" /><Name>Group2</Name><Stacked>False</Stacked><ChartType>XYPlot</ChartType><Pie>OtherOffset=0,Start=0</Pie><Bar>ClusterOverlap=0,ClusterWidth=50</Bar><HiLoData>FillFalling=True,FillTransparent=True,FullWidth=False,ShowClose=True,ShowOpen=True</HiLoData><Bubble>EncodingMethod=Diameter,MaximumSize=20,MinimumSize=5</Bubble><Polar>Degrees=True,PiRatioAnnotations=True,Start=0</Polar><Radar>Degrees=True,Filled=False,Start=0</Radar><Visible>True</Visible><ShowOutline>True</ShowOutline></ChartGroup></ChartGroupsCollection>" +
                "<Header Compass=\"North\"><Text /></Header><Footer Compass=\"South\"><Text /></Footer><Legend Compass=\"East\" Visible=\"True\"><Text /></Legend><ChartArea /><Axes>" +
                "<Axis Max=\"5\" Min=\"0\" AnnotationRotation=\"90\" Thickness=\"1\" UnitMajor=\"0\" UnitMinor=\"0\" AutoMajor=\"False\" AutoMinor=\"False\" AutoMax=\"False\" AutoMin=\"False\" AnnoMethod=\"ValueLabels\" _onTop=\"-1\" Compass=\"South\" _Origin=\"0\" _AutoOrigin=\"False\"><Text /><GridMajor AutoSpace=\"True\" Color=\"LightGray\" Pattern=\"Dash\" /><GridMinor AutoSpace=\"True\" Color=\"LightGray\" Pattern=\"Dash\" /></Axis>" +
                "<Axis Max=\"26\" Min=\"8\" Thickness=\"1\" UnitMajor=\"2\" UnitMinor=\"1\" AutoMajor=\"True\" AutoMinor=\"True\" AutoMax=\"True\" AutoMin=\"True\" _onTop=\"-1\" Compass=\"West\" _Origin=\"0\" _AutoOrigin=\"False\"><Text /><GridMajor Visible=\"True\" Spacing=\"2\" AutoSpace=\"True\" Color=\"LightGray\" Pattern=\"Dash\" /><GridMinor AutoSpace=\"True\" Color=\"LightGray\" Pattern=\"Dash\" /></Axis>" +
                "<Axis Max=\"0\" Min=\"0\" Thickness=\"1\" UnitMajor=\"0\" UnitMinor=\"0\" AutoMajor=\"True\" AutoMinor=\"True\" AutoMax=\"True\" AutoMin=\"True\" _onTop=\"0\" Compass=\"East\" Visible=\"False\"><Text /><GridMajor AutoSpace=\"True\" Color=\"LightGray\" Pattern=\"Dash\" /><GridMinor AutoSpace=\"True\" Color=\"LightGray\" Pattern=\"Dash\" /></Axis></Axes></Chart2DPropBag>";
            this.c1Chart1.Size = new System.Drawing.Size(336, 294);
            this.c1Chart1.TabIndex = 1;
            this.c1Chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseDown);
            // 
            // sC1
            // 
            this.sC1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sC1.Location = new System.Drawing.Point(0, 0);
            this.sC1.Name = "sC1";
            this.sC1.Size = new System.Drawing.Size(336, 294);
            this.sC1.TabIndex = 2;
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

            this.barListItem1.Caption = "BarListItem_1";
            this.barListItem1.Id = 2;
            this.barListItem1.Name = "barListItem1";
            
            // 
            // bar2
            // 
            this.bar2.BarName = "View Controls";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Custom 2";

            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            // 
            // uclReport1
            // 
            this.uclReport1.DataSource = null;
            this.uclReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uclReport1.Location = new System.Drawing.Point(0, 0);
            this.uclReport1.Name = "uclReport1";
            this.uclReport1.PrintingSystem = null;
            this.uclReport1.ReadOnly = false;
            this.uclReport1.ShowRuler = false;
            this.uclReport1.ShowStatusBar = false;
            this.uclReport1.ShowToolBar = false;
            this.uclReport1.Visible = false;
            this.uclReport1.Size = new System.Drawing.Size(688, 478);
            this.uclReport1.TabIndex = 0;

            this.Controls.Add(this.uclReport1);

            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(336, 294);
            this.Controls.Add(this.panelOGL);
            this.Controls.Add(this.sC1);
            this.Controls.Add(this.c1Chart1);
            this.Name = "frmOGLDesigner";
            this.Text = "frmOGLDesigner";

            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();

            this.ResumeLayout(false);

        }

        /// <summary>
        /// Switches the toolbar to the 3D panel's four mouse-mode buttons.
        /// </summary>
        public void AddButtonsForOGL()
        {
            bar2.Visible = true;

            // Clearing first keeps buttons from the previous mode off the bar. Without it, calling
            // this twice would link the same items twice.
            ClearButtons();

            bar2.AddItem(OGL_Zoom);
            bar2.AddItem(OGL_Orbit_Horizontally);
            bar2.AddItem(OGL_Orbit_Vertically);
            bar2.AddItem(OGL_Orbit_Pan);
        }

        /// <summary>
        /// Switches the toolbar to the five 2D surface commands.
        /// </summary>
        public void AddButtonsForGDI()
        {
            bar2.Visible = true;
            
            ClearButtons();
            
            bar2.AddItem(GDI_Zoom_In);
            bar2.AddItem(GDI_Zoom_Out);
            bar2.AddItem(GDI_Pan);
            bar2.AddItem(GDI_Zoom_Extents);
            bar2.AddItem(GDI_Zoom_Region);
        }

        /// <summary>
        /// Switches the toolbar to the chart's reset, print and axis-toggle buttons.
        /// </summary>
        public void AddButtonsForChart()
        {
            bar2.Visible = true;

            ClearButtons();

            bar2.AddItem(Chart_Reset);
            bar2.AddItem(Chart_Print);
            bar2.AddItem(Chart_PlotPositions);
        }

        /// <summary>
        /// Report mode needs no view buttons, so the bar is hidden as well as emptied.
        /// </summary>
        public void AddButtonsForReport()
        {
            bar2.Visible = false;

            ClearButtons();
        }

        /// <summary>
        /// Only the links are removed. The items stay registered with barManager1, so the
        /// AddButtonsFor methods can link them again later.
        /// </summary>
        private void ClearButtons() {
            bar2.ItemLinks.Clear();
        }

        private void c1Chart1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click opens the chart's own property editor; other buttons are left to the
            // chart's built-in interaction.
            if (e.Button == MouseButtons.Right)
            {
                c1Chart1.ShowProperties();

            }

        }

        /// <summary>
        /// Only the mode is stored here; panelOGL applies it to later mouse drags on the view.
        /// </summary>
        private void OGL_zoom_ItemClick(object sender, ItemClickEventArgs e)
        {
            panelOGL.Mouse_Mode = OGL_MOUSE_MODE.ZOOM;
        }

        private void OGL_Orbit_Horizontally_ItemClick(object sender, ItemClickEventArgs e)
        {
            panelOGL.Mouse_Mode = OGL_MOUSE_MODE.ORBIT_HORIZONTALLY;
        }

        private void OGL_Orbit_Vertically_ItemClick(object sender, ItemClickEventArgs e)
        {
            panelOGL.Mouse_Mode = OGL_MOUSE_MODE.ORBIT_VERTICALLY;
        }

        private void OGL_Orbit_Pan_ItemClick(object sender, ItemClickEventArgs e)
        {
            panelOGL.Mouse_Mode = OGL_MOUSE_MODE.PAN;
        }

        /// <summary>
        /// Each 2D button maps straight onto one SurfaceCommandType executed by sC1.
        /// </summary>
        private void GDI_Zoom_In_ItemClick(object sender, ItemClickEventArgs e)
        {
            sC1.CommandExec(SurfaceCommandType.SC_ZOOM_IN);
        }

        private void GDI_Zoom_Out_ItemClick(object sender, ItemClickEventArgs e)
        {
            sC1.CommandExec(SurfaceCommandType.SC_ZOOM_OUT);
        }

        private void GDI_Pan_ItemClick(object sender, ItemClickEventArgs e)
        {
            sC1.CommandExec(SurfaceCommandType.SC_PAN);
        }

        private void GDI_Zoom_Extents_ItemClick(object sender, ItemClickEventArgs e)
        {
            sC1.CommandExec(SurfaceCommandType.SC_ZOOM_EXTENTS);
        }

        private void GDI_Zoom_Region_ItemClick(object sender, ItemClickEventArgs e)
        {
            sC1.CommandExec(SurfaceCommandType.SC_ZOOM_REGION);
        }


        private void Chart_Reset_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetChartExtents();
        }

        /// <summary>
        /// Resets the X axis to span from zero to the largest X in the first chart group, then
        /// adjusts the Y axes for the last plot type. For example, data whose X values end at 5
        /// gives an X axis of 0 to 5.
        /// </summary>
        public void SetChartExtents()
        {
            c1Chart1.ChartArea.AxisX.AutoOrigin = false;
            c1Chart1.ChartArea.AxisX.Origin = 0;

            c1Chart1.ChartArea.AxisX.Min = 0;
            c1Chart1.ChartArea.AxisX.Max = c1Chart1.ChartGroups.Group0.ChartData.MaxX;

            // Plot types without a case here leave both Y axes exactly as they were.
            switch (m_Last_Plot_Type)
            {
                case EC4_UI.Events.PLOT_TYPE.STRESS_100_CONCRETE:
                case EC4_UI.Events.PLOT_TYPE.STRESS_COMBINED_CONCRETE:
                    // Both concrete stress plots use the secondary Y axis with its top fixed at 1.
                    // AutoMin is switched off without setting Min, so the lower bound keeps its
                    // previous value.
                    c1Chart1.ChartArea.AxisY2.AutoMin = false;
                    c1Chart1.ChartArea.AxisY2.AutoMax = false;
                    c1Chart1.ChartArea.AxisY2.Max = 1;
                    c1Chart1.ChartArea.AxisY2.AutoOrigin = true;
                    break;
                // Strain lets the chart choose the range and tick spacing, but pins the origin at
                // zero and shows major gridlines.
                case EC4_UI.Events.PLOT_TYPE.STRAIN:
                    c1Chart1.ChartArea.AxisY.AutoMax = true;
                    c1Chart1.ChartArea.AxisY.AutoMin = true;
                    c1Chart1.ChartArea.AxisY.GridMajor.Visible = true;
                    c1Chart1.ChartArea.AxisY.AutoMajor = true;
                    c1Chart1.ChartArea.AxisY.AutoMinor = true;
                    c1Chart1.ChartArea.AxisY.AutoOrigin = false;
                    c1Chart1.ChartArea.AxisY.Origin = 0;
                    break;
                // Steel stress keeps an automatic range but forces major ticks one unit apart,
                // with no minor ticks and no major gridlines.
                case EC4_UI.Events.PLOT_TYPE.STRESS_100_STEEL:
                    c1Chart1.ChartArea.AxisY.AutoMax = true;
                    c1Chart1.ChartArea.AxisY.AutoMin = true;
                    c1Chart1.ChartArea.AxisY.GridMajor.Visible = false;
                    c1Chart1.ChartArea.AxisY.AutoMajor = false;
                    c1Chart1.ChartArea.AxisY.AutoMinor = false;
                    c1Chart1.ChartArea.AxisY.UnitMinor = 0;
                    c1Chart1.ChartArea.AxisY.UnitMajor = 1;
                    c1Chart1.ChartArea.AxisY.AutoOrigin = false;
                    c1Chart1.ChartArea.AxisY.Origin = 0;
                    break;
            }
            

            // Redraws so the axis changes above appear at once.
            c1Chart1.Refresh();

            
       }

        private void Chart_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting this flag shows the print dialog before printing instead of sending the
            // chart directly.
            c1Chart1.PrintDialogUsage = true;
            c1Chart1.PrintChart();
        }

        private void Chart_PlotPositions_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This reads Down after the click has toggled it, so the X axis is shown when the
            // button is pressed and hidden when it is released.
            if (Chart_PlotPositions.Down)
                c1Chart1.ChartArea.AxisX.Visible = true;
            else
                c1Chart1.ChartArea.AxisX.Visible = false;
        }
    }
}
