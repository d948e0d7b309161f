/*
 * Hosts four content controls that fill the same client area: the 3D panel, the chart, the drawing
 * surface and the report. Only the 3D panel starts visible, and the others start hidden. One
 * toolbar, bar2, shows either the 3D mouse-mode buttons or the chart buttons. Both sets are built
 * once in the constructor and swapped in by the AddButtonsFor methods. The chart's axis reset
 * depends on Last_Plot_Type, which must be set before SetChartExtents is called.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using ElleDor;
using PriveVex.Reports.Controls;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.UIToolkit.UIProcess;

namespace EC4_Column_UI.Views
{
    /// <summary>
    /// The column designer form: the 3D panel, the chart, the drawing surface and the report
    /// control in one place, of which ctlrOGLDesigner shows one at a time, and a bar whose buttons
    /// follow the control shown.
    /// </summary>
    public class frmOGLDesigner : WinFormView
    {
        /// <summary>
        /// These fields are public so that code outside the form can fill and show the content
        /// controls.
        /// </summary>
        public OGLPanel panelOGL;
        public C1.Win.C1Chart.C1Chart c1Chart1;
        public SurfaceContainer sC1;
        public uclReport uclReport1;

        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bar2;
        private BarButtonItem OGL_Zoom;
        private BarButtonItem OGL_Orbit_Horizontally;
        private BarButtonItem OGL_Orbit_Vertically;
        private BarButtonItem OGL_Orbit_Pan;
        private BarButtonItem Chart_Reset;
        private BarButtonItem Chart_Print;
        private BarButtonItem Chart_PlotPositions;
        private EC4_UI.Events.PLOT_TYPE m_Last_Plot_Type;
        /// <summary>
        /// Supplies the localized captions of the toolbar buttons.
        /// </summary>
        private EC4.BaseTypes.Resourcer r_RM;

        /// <summary>
        /// SetChartExtents reads this value, so the controller sets it before each call.
        /// </summary>
        public EC4_UI.Events.PLOT_TYPE Last_Plot_Type
        {
            get { return m_Last_Plot_Type; }
            set { m_Last_Plot_Type = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public frmOGLDesigner()
        {
            r_RM = new EC4.BaseTypes.Resourcer();

            InitializeComponent();

            // The 3D panel starts with a perspective view. Its mouse mode stays NONE until one of
            // the mode buttons is clicked.
            panelOGL.setView(VIEWPORT_TYPE.PERSPECTIVE);

            // The buttons need barManager1, so they come after InitializeComponent; only the
            // AddButtonsFor methods put them on bar2.
            OGL_Zoom = new BarButtonItem(this.barManager1, r_RM.GetString("NAME_ZOOM"));
            OGL_Orbit_Horizontally = new BarButtonItem(this.barManager1, r_RM.GetString("NAME_ORBIT_HORIZONTALLY"));
            OGL_Orbit_Vertically = new BarButtonItem(this.barManager1, r_RM.GetString("NAME_ORBIT_VERTICALLY"));
            OGL_Orbit_Pan = new BarButtonItem(this.barManager1, r_RM.GetString("NAME_PAN"));

            // One GroupIndex with the Check style: one mouse mode shows as pressed at a time.
            OGL_Zoom.GroupIndex = 1;
            OGL_Orbit_Horizontally.GroupIndex = 1;
            OGL_Orbit_Vertically.GroupIndex = 1;
            OGL_Orbit_Pan.GroupIndex = 1;
            OGL_Zoom.ButtonStyle = BarButtonStyle.Check;
            OGL_Orbit_Horizontally.ButtonStyle = BarButtonStyle.Check;
            OGL_Orbit_Vertically.ButtonStyle = BarButtonStyle.Check;
            OGL_Orbit_Pan.ButtonStyle = BarButtonStyle.Check;

            // Each mode button only switches the panel's mouse mode. The panel itself handles the
            // drag that follows.
            this.OGL_Zoom.ItemClick += new ItemClickEventHandler(this.OGL_zoom_ItemClick);
            this.OGL_Orbit_Horizontally.ItemClick += new ItemClickEventHandler(this.OGL_Orbit_Horizontally_ItemClick);
            this.OGL_Orbit_Vertically.ItemClick += new ItemClickEventHandler(this.OGL_Orbit_Vertically_ItemClick);
            this.OGL_Orbit_Pan.ItemClick += new ItemClickEventHandler(this.OGL_Orbit_Pan_ItemClick);

            // The chart buttons have no GroupIndex, so they act independently. Only PlotPositions
            // toggles, and the other two are plain actions.
            Chart_Reset = new BarButtonItem(this.barManager1, r_RM.GetString("NAME_RESET"));
            Chart_Print = new BarButtonItem(this.barManager1, r_RM.GetString("NAME_PRINT"));
            // Starts pressed, as the X axis starts visible.
            Chart_PlotPositions = new BarButtonItem(this.barManager1, r_RM.GetString("NAME_COORDINATES"));
            Chart_PlotPositions.ButtonStyle = BarButtonStyle.Check;
            Chart_PlotPositions.Down = true;

            this.Chart_Reset.ItemClick += new ItemClickEventHandler(this.Chart_Reset_ItemClick);
            this.Chart_Print.ItemClick += new ItemClickEventHandler(this.Chart_Print_ItemClick);
            this.Chart_PlotPositions.ItemClick += new ItemClickEventHandler(this.Chart_PlotPositions_ItemClick);
        }

        /// <summary>
        /// Releases the designer's component container, then hands the rest of the cleanup to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four content controls dock Fill at the same size, and only panelOGL stays visible.
        /// The bar dock controls are added last, which puts them at the back of the z-order. They
        /// therefore dock first and take the edges before the Fill controls take the rest.
        /// BeginInit and EndInit frame the setup of the chart and the bar manager.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelOGL = new ElleDor.OGLPanel();
            this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
            this.sC1 = new PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer();
            this.uclReport1 = new PriveVex.Reports.Controls.uclReport();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOGL
            // 
            this.panelOGL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOGL.DrawAxis = true;
            this.panelOGL.DrawNames = true;
            this.panelOGL.GeometryData = null;
            this.panelOGL.Location = new System.Drawing.Point(0, 0);
            this.panelOGL.Mouse_Mode = ElleDor.OGL_MOUSE_MODE.NONE;
            this.panelOGL.Name = "panelOGL";
            this.panelOGL.OrthoZoom = 0.4F;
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
            this.c1Chart1.Size = new System.Drawing.Size(336, 294);
            this.c1Chart1.TabIndex = 1;
            this.c1Chart1.Visible = false;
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
            this.sC1.Visible = false;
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
            this.uclReport1.Size = new System.Drawing.Size(336, 294);
            this.uclReport1.TabIndex = 3;
            this.uclReport1.Visible = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // bar2
            // 
            this.bar2.BarName = "View Controls";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "View Controls";
            // 
            // frmOGLDesigner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(336, 294);
            this.Controls.Add(this.uclReport1);
            this.Controls.Add(this.panelOGL);
            this.Controls.Add(this.sC1);
            this.Controls.Add(this.c1Chart1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmOGLDesigner";
            this.Text = "frmOGLDesigner";
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each AddButtonsFor method empties bar2 first, so it swaps the tool set rather than adding
        /// to it.
        /// </summary>
        public void AddButtonsForOGL()
        {
            // The bar is made visible each time, so it shows whichever set is loaded.
            bar2.Visible = true;
            ClearButtons();

            // These four share GroupIndex 1, so pressing one releases the one pressed before.
            bar2.AddItem(OGL_Zoom);
            bar2.AddItem(OGL_Orbit_Horizontally);
            bar2.AddItem(OGL_Orbit_Vertically);
            bar2.AddItem(OGL_Orbit_Pan);
        }

        /// <summary>
        /// Works like AddButtonsForOGL but loads the reset, print and coordinates buttons.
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
        /// Removes only the links on bar2; the items and their handlers stay to be added again.
        /// </summary>
        private void ClearButtons()
        {
            bar2.ItemLinks.Clear();
        }

        private void c1Chart1_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click opens the chart's own property editor.
            if (e.Button == MouseButtons.Right)
            {
                c1Chart1.ShowProperties();
            }
        }

        private void OGL_zoom_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The panel starts in NONE mode, so dragging does nothing until one of these buttons
            // sets a mode.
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

        private void Chart_Reset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resetting re-runs the same extent calculation, using whatever Last_Plot_Type holds
            // at the time.
            SetChartExtents();
        }

        /// <summary>
        /// The X axis runs from 0 to the largest X of group 0 (the column length for a load
        /// diagram, the largest moment ratio for an interaction curve). The Y axis of the load
        /// diagram scales to the loads, which may be negative; the interaction curve plots force
        /// ratios N_Ed/N_pl_Rd, which start at 0. Other plot types reset only the X axis.
        /// </summary>
        public void SetChartExtents()
        {
            // AutoOrigin is turned off so that the Origin and Min set next stay at 0 instead of
            // being recalculated.
            c1Chart1.ChartArea.AxisX.AutoOrigin = false;
            c1Chart1.ChartArea.AxisX.Origin = 0;
            c1Chart1.ChartArea.AxisX.Min = 0;
            // For example, a column 3.5 long plotted in group 0 gives an X axis from 0 to 3.5.
            c1Chart1.ChartArea.AxisX.Max = c1Chart1.ChartGroups.Group0.ChartData.MaxX;

            // Plot types other than these two leave every Y axis setting as it was.
            switch (m_Last_Plot_Type)
            {
                case EC4_UI.Events.PLOT_TYPE.LINE:
                    c1Chart1.ChartArea.AxisY.AutoMax = true;
                    c1Chart1.ChartArea.AxisY.AutoMin = true;
                    c1Chart1.ChartArea.AxisY.GridMajor.Visible = true;
                    c1Chart1.ChartArea.AxisY.AutoMajor = true;
                    c1Chart1.ChartArea.AxisY.AutoMinor = true;
                    // Fixing the Y origin at 0 makes the X axis cross at zero load, even when the
                    // loads run negative.
                    c1Chart1.ChartArea.AxisY.AutoOrigin = false;
                    c1Chart1.ChartArea.AxisY.Origin = 0;
                    break;
                case EC4_UI.Events.PLOT_TYPE.BiaxialBending:
                    c1Chart1.ChartArea.AxisY.AutoMax = true;
                    c1Chart1.ChartArea.AxisY.AutoMin = false;
                    // A fixed minimum of 0 keeps the chart from scaling below the lowest ratio
                    // plotted.
                    c1Chart1.ChartArea.AxisY.Min = 0;
                    c1Chart1.ChartArea.AxisY.GridMajor.Visible = true;
                    c1Chart1.ChartArea.AxisY.AutoMajor = true;
                    c1Chart1.ChartArea.AxisY.AutoMinor = true;
                    c1Chart1.ChartArea.AxisY.AutoOrigin = false;
                    c1Chart1.ChartArea.AxisY.Origin = 0;
                    break;
            }

            // Refresh redraws the chart with the new axis settings.
            c1Chart1.Refresh();
        }

        private void Chart_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The print dialog comes first, so the user can pick a printer or cancel.
            c1Chart1.PrintDialogUsage = true;
            c1Chart1.PrintChart();
        }

        private void Chart_PlotPositions_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Down already holds the new state when ItemClick fires; the X axis follows it.
            c1Chart1.ChartArea.AxisX.Visible = Chart_PlotPositions.Down;
        }
    }
}
