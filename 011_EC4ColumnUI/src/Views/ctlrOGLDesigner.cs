/*
 * Drives one form that holds an OGLPanel showing the active column and a C1Chart for plotted
 * curves, and picks which of them is visible from the task name delivered through
 * SelectionChanged. The workspace pushes document notifications and drawing requests through
 * events hooked in the constructor. Notifications call Refresh, while drawing requests fill chart
 * series but are ignored until the first OGL or REPORTS refresh has cleared m_NeedsInit. Chart
 * drawing comes in steps: DoBeforeDrawing clears both chart groups and adds position markers, Draw
 * and DrawClassArea add series, and DoAfterDrawing repaints. The OGL panel's camera and view
 * settings are written to the document's ObserverStateData on save and on close, and are read back
 * on the next full initialization.
 */
namespace EC4_Column_UI.Views
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Global_Classes;
    using EC4.BaseTypes;
    using EC4_Column.Construction_Data_Structure;
    using EC4_Column.Construction_Data_Structure.Composite_Children;
    using EC4_Column.Visitor;
    using ElleDor;
    using PriveVex.Common.Listeners;
    using PriveVex.VectorGraphs.GraphicsSurface;
    using PriveVex.VectorGraphs.GDIDesigner;
    using PriveVex.Windows.Forms;
    using C1.Win.C1Chart;
    using EC4_UI.Events;
    using EC4_Column.EC4ColumnApp;

    /// <summary>
    /// Listens to workspace events for drawing and document changes, and listens to the workspace
    /// selection provider for task switches; both kinds of input end in chart updates or a Refresh
    /// of the form.
    /// </summary>
    public class ctlrOGLDesigner : PriveVex.Windows.Forms.ctlrViewBase, ISelectionChangedListener
    {
        /// <summary>
        /// Set from the main workspace in the constructor and replaced by every SelectionChanged,
        /// so Column, Construction and Res always read from the application of the latest
        /// selection.
        /// </summary>
        private EC4ColumnApplication r_ColumnApp = null;
        private EC4_UI.EC4_Composite_UI_Workspace r_workspace = null;
        /// <summary>
        /// True from construction until the first Refresh in the OGL or REPORTS branch; while it is
        /// set, every drawing handler returns without touching the chart.
        /// </summary>
        private bool m_NeedsInit = false;
        /// <summary>
        /// Copied from the selection; when true, Refresh rebuilds the OGL panel fully even after
        /// the first initialization.
        /// </summary>
        private bool m_Init = false;
        private string m_SelectedLCName;
        /// <summary>
        /// Task name from the latest selection; Refresh switches on it, and viewClosed uses it to
        /// decide whether the chart mouse handler must be unhooked.
        /// </summary>
        private string m_TaskName;
        /// <summary>
        /// The visitors and the GDI drawing are created once in the constructor and passed to the
        /// panel and the surface container each time they are initialized.
        /// </summary>
        private OGLNameVisitor m_OglNameVisitor = null;
        private OGLVisitor m_OglVisitor = null;
        private ClearNeedsUpdateVisitor m_ClearUpdateVisitor = null;
        private GDIDrawing m_drawing = null;
        private SurfaceContainer r_sc1 = null;
        private DevExpress.XtraReports.UI.XtraReport m_Report;
        /// <summary>
        /// Casts the active sub-root of the current document's construction; a null sub-root gives
        /// null, which Refresh checks before using it as geometry.
        /// </summary>
        private Column Column
        { get { return (Column)this.r_ColumnApp.Document.Construction.ActiveSubRoot; } }

        private Resourcer Res
        { get { return this.r_ColumnApp.Document.Construction.Mediator.Resources; } }
        
        private Construction Construction
        { get { return (Construction)this.r_ColumnApp.Document.Construction; } }
        
        /// <summary>
        /// Null whenever no form is attached, so every chart method tests it before drawing.
        /// </summary>
        private C1.Win.C1Chart.C1Chart Chart
        {
            get
            {
                if (this._view != null)
                    return ((frmOGLDesigner)this._view).c1Chart1 as C1.Win.C1Chart.C1Chart;
                else
                    return null;
            }
        }

        /// <summary>
        /// Subscribes to the workspace events one by one; DetachWorkspaceEvents must remove the
        /// same handlers, so an event added here needs a matching removal there.
        /// </summary>
        public ctlrOGLDesigner() : base()
        {            
            this.r_workspace = (EC4_UI.EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            this.r_ColumnApp = this.r_workspace.App.ColumnApp;
            this.r_workspace.NotifyOpenCalled += new System.EventHandler(this.pNotifyOpenCalled);
            this.r_workspace.NotifyAddedCalled += new System.EventHandler(this.pNotifyAddedCalled);
            this.r_workspace.NotifyRemovedCalled += new System.EventHandler(this.pNotifyRemovedCalled);
            this.r_workspace.NotifySelectedCalled += new System.EventHandler(this.pNotifySelectedCalled);
            this.r_workspace.NotifyModifiedCalled += new System.EventHandler(this.pNotifyModifiedCalled);

            this.r_workspace.UnitsChangedCalled += new System.EventHandler(this.r_workspace_UnitsChangedCalled);  
            this.r_workspace.DrawClassAreaEvent += new EC4_UI.Events.DrawEventHandler(r_workspace_DrawClassAreaEvent);
            this.r_workspace.DrawEvent += new EC4_UI.Events.DrawEventHandler(r_workspace_DrawEvent);
            this.r_workspace.DoBeforeDrawEvent += new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace_DoBeforeDrawEvent);
            this.r_workspace.DoAfterDrawEvent += new EventHandler(r_workspace_DoAfterDrawEvent);
            this.r_workspace.ClearDrawingEvent += new EventHandler(r_workspace_ClearDrawingEvent);

            this.r_workspace.BeforeSaveEvent += new EventHandler(r_workspace_BeforeSaveEvent);
            this.r_workspace.DrawCurveEvent += new DrawEventHandler(r_workspace_DrawCurveEvent);


            // Both visitors are bound to the construction of the application known at construction
            // time and are reused for every later panel initialization.
            this.m_OglNameVisitor = new OGLNameVisitor(7168u, true, this.Construction);
            this.m_OglVisitor = new OGLVisitor(7168u, true, this.Construction);
            this.m_ClearUpdateVisitor = new ClearNeedsUpdateVisitor();
            // Holds back all drawing handlers until the OGL panel has been initialized through
            // Refresh.
            this.m_NeedsInit = true;
            this.m_drawing = new GDIDrawing();

        }

        /// <summary>
        /// Detaches from the workspace when the object is collected; viewClosed does the same on a
        /// normal close.
        /// </summary>
        ~ctlrOGLDesigner()
        {
            this.DetachWorkspaceEvents();
        }
        /// <summary>
        /// Removing a newly created delegate works because C# delegate equality compares target and
        /// method, so each line removes the handler added in the constructor.
        /// </summary>
        private void DetachWorkspaceEvents()
        {
            this.r_workspace.NotifyOpenCalled -= new System.EventHandler(this.pNotifyOpenCalled);
            this.r_workspace.NotifyAddedCalled -= new System.EventHandler(this.pNotifyAddedCalled);
            this.r_workspace.NotifyRemovedCalled -= new System.EventHandler(this.pNotifyRemovedCalled);
            this.r_workspace.NotifySelectedCalled -= new System.EventHandler(this.pNotifySelectedCalled);
            this.r_workspace.NotifyModifiedCalled -= new System.EventHandler(this.pNotifyModifiedCalled);

            this.r_workspace.UnitsChangedCalled -= new System.EventHandler(this.r_workspace_UnitsChangedCalled);  
            this.r_workspace.DrawClassAreaEvent -= new EC4_UI.Events.DrawEventHandler(r_workspace_DrawClassAreaEvent);
            this.r_workspace.DrawEvent -= new EC4_UI.Events.DrawEventHandler(r_workspace_DrawEvent);
            this.r_workspace.DoBeforeDrawEvent -= new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace_DoBeforeDrawEvent);
            this.r_workspace.DoAfterDrawEvent -= new EventHandler(r_workspace_DoAfterDrawEvent);
            this.r_workspace.ClearDrawingEvent -= new EventHandler(r_workspace_ClearDrawingEvent);

            this.r_workspace.BeforeSaveEvent -= new EventHandler(r_workspace_BeforeSaveEvent);
            this.r_workspace.DrawCurveEvent -= new DrawEventHandler(r_workspace_DrawCurveEvent);
        }
        /// <summary>
        /// Each drawing handler forwards only after m_NeedsInit has been cleared, so requests
        /// arriving before the OGL view was first refreshed are dropped, not queued.
        /// </summary>
        private void r_workspace_DrawEvent(object sender, EC4_UI.Events.DrawEventArgs e)
        {
            if (!this.m_NeedsInit)
            {
                this.Draw(e.Points, e.Color, e.Label, e.PlotType);
            }
        }
        private void r_workspace_DrawCurveEvent(object sender, EC4_UI.Events.DrawEventArgs e)
        {
            if (!this.m_NeedsInit)
            {
                this.Draw_Curve(e.Points, e.Color, e.Label, e.PlotType);
            }
        }

        private void r_workspace_DrawClassAreaEvent(object sender, EC4_UI.Events.DrawEventArgs e)
        {
            if (!this.m_NeedsInit)
            {
                this.DrawClassArea(e.Points, e.Color, e.Label, e.PlotType);
            }
        }
        /// <summary>
        /// Starts a drawing pass; the matching DoAfterDrawEvent repaints once all series have been
        /// added.
        /// </summary>
        private void r_workspace_DoBeforeDrawEvent(object sender, EC4_UI.Events.DoBeforeDrawEventArgs e)
        {
            if (!this.m_NeedsInit)
            {
                this.DoBeforeDrawing(e.Label, e.PlotType);
            }

        }

        private void r_workspace_DoAfterDrawEvent(object sender, EventArgs e)
        {
            if (!this.m_NeedsInit)
            {
                this.DoAfterDrawing();
            }
        }

        /// <summary>
        /// Draws a single curve in one call: it clears both chart groups, adds the position
        /// markers, sets the extents, adds the curve and repaints, so any series drawn before it
        /// are lost.
        /// </summary>
        private void Draw_Curve(PointF[] points, Color color, string label, EC4_UI.Events.PLOT_TYPE plotType)
        {
            if (this.Chart != null)
            {
                this.Chart.ChartArea.AxisX.AutoMax = true;
                this.Chart.Header.Text = label;

                // Group0 holds the curves and markers and Group1 holds the class area; both are
                // emptied here.
                ChartDataSeriesCollection coll = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
                (coll as System.Collections.CollectionBase).Clear();
                coll = this.Chart.ChartGroups.Group1.ChartData.SeriesList;
                (coll as System.Collections.CollectionBase).Clear();
                ChartDataSeriesCollection lines = this.Chart.ChartGroups.Group1.ChartData.SeriesList;
                (lines as System.Collections.CollectionBase).Clear();

                // Markers go in before the curve, so the curve series follows the marker series in
                // Group0.
                this.DrawNodes();
                this.DrawSupports();
                this.SetChartExtents(plotType);

                coll = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
                ChartDataSeries series = coll.AddNewSeries();

                this.Chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.XYPlot;
                series.Label = label;
                series.LegendEntry = true;
                series.PointData.Length = points.Length;
                series.SymbolStyle.Shape = SymbolShapeEnum.None;
                series.LineStyle.Color = color;
                series.LineStyle.Thickness = 1;

                // CopyDataIn fills the series after Length was set to the point count, so the
                // series holds exactly the given points.
                series.PointData.CopyDataIn(points);
                

                // Repaint is turned off around Refresh; any exception from the refresh is caught
                // and the chart is left as it is.
                try
                {
                    this.Chart.Repaint = false;
                    this.Chart.Refresh();
                    this.Chart.Repaint = true;
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }
            }
        }

        /// <summary>
        /// Appends one XY series to Group0 without clearing or repainting; clearing is done in
        /// DoBeforeDrawing and repainting in DoAfterDrawing, so several calls between them overlay
        /// their curves.
        /// </summary>
        private void Draw(
            PointF[] points, 
            Color color, 
            string label, 
            EC4_UI.Events.PLOT_TYPE plotType
            )
        {
            if (this.Chart != null)
            {
                // Hands the plot type to the form, which sets the axis extents for it before the
                // series is added.
                SetChartExtents(plotType);

                ChartDataSeriesCollection coll = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
                ChartDataSeries series = coll.AddNewSeries();

                this.Chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.XYPlot;
                series.Label = label;
                series.LegendEntry = true;
                series.PointData.Length = points.Length;
                series.SymbolStyle.Shape = SymbolShapeEnum.None;
                series.LineStyle.Color = color;
                series.LineStyle.Thickness = 1;

                // All existing chart labels are then removed, so after several calls only the
                // labels added by the last BiaxialBending call remain.
                series.PointData.CopyDataIn(points);

                // remove labels.

                ((System.Collections.CollectionBase)(this.Chart.ChartLabels.LabelsCollection)).Clear();

                // this is an Interaction curve draw legend.

                if (plotType == EC4_UI.Events.PLOT_TYPE.BiaxialBending)
                {
                    // Interaction points get box symbols in the curve colour on top of the line.
                    series.SymbolStyle.Shape = SymbolShapeEnum.Box;
                    series.SymbolStyle.Color = color;

                    series.PointData.CopyDataIn(points);

                    // Adds one red label per point, placed north-east of the point and attached by
                    // data index to series 1 of group 0. X and Y are rounded to three decimals, so
                    // the point (0.45678, 0.9) is shown as "M_Ed/M_pl_Rd: 0.457" and, on the next
                    // line, "N_Ed/N_pl_Rd:  0.9".
                    for (int c = 0; c < series.PointData.Length; c++)
                    {
                        C1.Win.C1Chart.Label newLabel = this.Chart.ChartLabels.LabelsCollection.AddNewLabel();
                        newLabel.Text = "M_Ed/M_pl_Rd: " + System.Math.Round(points[c].X, 3).ToString() + "\nN_Ed/N_pl_Rd:  " + System.Math.Round(points[c].Y, 3).ToString();
                        newLabel.Style.ForeColor = System.Drawing.Color.Red;
                        newLabel.AttachMethod = AttachMethodEnum.DataIndex;
                        newLabel.AttachMethodData.SeriesIndex = 1;
                        newLabel.AttachMethodData.GroupIndex = 0;
                        newLabel.AttachMethodData.PointIndex = c;

                        newLabel.Compass = LabelCompassEnum.NorthEast;
                        newLabel.Visible = true;
                    }

                }
            }
        }


        /// <summary>
        /// Replaces the single area series in Group1 with a band built from the given points: X
        /// values are kept, and the Y values are turned into 1 or Single.MaxValue pair by pair.
        /// </summary>
        private void DrawClassArea(PointF[] points, Color color, string label, EC4_UI.Events.PLOT_TYPE plotType)
        {
            if (this.Chart != null)
            {
                SetChartExtents(plotType);

                ChartDataSeriesCollection coll = this.Chart.ChartGroups.Group1.ChartData.SeriesList;
                (coll as System.Collections.CollectionBase).Clear();
                ChartDataSeries series = coll.AddNewSeries();

                // Group1 is drawn as an area chart, so each point's Y sets the height of the
                // filled region at its X.
                this.Chart.ChartGroups.Group1.ChartType = Chart2DTypeEnum.Area;
                series.Label = label;
                series.LegendEntry = true;
                series.PointData.Length = points.Length;
                series.LineStyle.Color = color;
                series.LineStyle.Pattern = LinePatternEnum.Solid;
                series.SymbolStyle.Shape = SymbolShapeEnum.None;

                // New array of structs, so every Y starts at 0 until a pair rule below sets it.
                PointF[] new_points = new PointF[points.Length];
                // Points are taken in pairs (0,1), (2,3) and so on. For FIRST, a pair gets Y = 1
                // on both points if either point's Y is 1 or 2, and Single.MaxValue otherwise; for
                // other plot types the test values are 3 or 4. With five points, index 4 is the
                // last one and starts no pair, so its Y stays 0.
                for (int i = 0; i < points.Length; i++)
                {
                    new_points[i].X = points[i].X;

                    if (plotType == EC4_UI.Events.PLOT_TYPE.FIRST)
                    {
                        if ((i % 2 == 0) && (i != new_points.Length - 1))
                        {
                            // The index test above makes sure i + 1 is still inside the array, so
                            // reading points[i + 1] cannot run past the end.
                            if (points[i].Y == 1.0F || points[i].Y == 2.0F || points[i + 1].Y == 1.0F || points[i + 1].Y == 2)
                            {
                                new_points[i].Y = 1.0F;
                                new_points[i + 1].Y = 1.0F;
                            }
                            else
                            {
                                new_points[i].Y = Single.MaxValue;
                                new_points[i + 1].Y = Single.MaxValue;
                            }
                        }
                    }
                    else
                    {
                        if ((i % 2 == 0) && (i != new_points.Length - 1))
                        {
                            if (points[i].Y == 3.0F || points[i].Y == 4.0F || points[i + 1].Y == 3.0F || points[i + 1].Y == 4)
                            {
                                new_points[i].Y = 1.0F;
                                new_points[i + 1].Y = 1.0F;
                            }
                            else
                            {
                                new_points[i].Y = Single.MaxValue;
                                new_points[i + 1].Y = Single.MaxValue;
                            }
                        }
                    }
                }
                series.PointData.CopyDataIn(new_points);
            }
        }

        /// <summary>
        /// Public so callers outside this class can set the extents; without a form it does
        /// nothing.
        /// </summary>
        public void SetChartExtents(EC4_UI.Events.PLOT_TYPE last_Plot_Type)
        {
            if (this._view != null)
            {
                ((EC4_Column_UI.Views.frmOGLDesigner)this._view).Last_Plot_Type = last_Plot_Type;
                ((EC4_Column_UI.Views.frmOGLDesigner)this._view).SetChartExtents();
            }
        }

        /// <summary>
        /// Adds a marker series of ten points along the X axis at Y = 0, spaced one ninth of the
        /// column length apart, and puts a value label at each.
        /// </summary>
        private C1.Win.C1Chart.ChartDataSeries DrawNodes()
        {
            if (this.Chart != null)
            {
                ChartDataSeriesCollection coll = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
                ChartDataSeries series = coll.AddNewSeries();
                series.Label = this.r_ColumnApp.Document.Construction.Mediator.Resources.GetString("NAME_POSITION");
                series.LegendEntry = true;
                series.PointData.Length = 10;
                series.SymbolStyle.Size = 3;
                series.SymbolStyle.Shape = SymbolShapeEnum.Box;
                series.SymbolStyle.Color = System.Drawing.Color.MediumBlue;
                series.LineStyle.Pattern = LinePatternEnum.None;

                (this.Chart.ChartArea.AxisX.ValueLabels as System.Collections.CollectionBase).Clear();

                // Dividing by 9 puts the ten markers at 0, L, ..., 9L, where 9L is the column
                // length; a length of 4500 gives markers at 0, 500, ..., 4500 before unit
                // conversion.
                double L = (double)this.Column.Length / 9;

                for (int i = 0; i < 10; i++)
                {
                    double yi = (double)(i * L);
                    // Marker X and label positions are converted with U_I2E for length. The label
                    // text is rounded to CCS_Number.X_Plot_mm_Decimals decimals before it is
                    // converted.
                    series.X[i] = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)yi);
                    this.Chart.ChartArea.AxisX.ValueLabels.Add(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)yi), System.Convert.ToString(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, System.Math.Round(yi, CCS_Number.X_Plot_mm_Decimals))));
                    series.Y[i] = 0;
                }

                return series;
            }
            else
            {
                return null;
            }
        }

        private C1.Win.C1Chart.ChartDataSeries DrawSupports()
        {
            return null;
        }

        /// <summary>
        /// Ends a drawing pass by refreshing the chart with Repaint off; any exception from the
        /// refresh is caught and the chart keeps its last state.
        /// </summary>
        private void DoAfterDrawing()
        {
            if (this.Chart != null)
            {
                try
                {
                    this.Chart.Repaint = false;
                    this.Chart.Refresh();
                    this.Chart.Repaint = true;
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Clears the header-related series in both groups and sets the header to the label.
        /// Position markers are redrawn for every plot type except BiaxialBending, whose axes are
        /// not positions along the column.
        /// </summary>
        private void DoBeforeDrawing(string label, EC4_UI.Events.PLOT_TYPE plotType)
        {
            if (this.Chart != null)
            {
                this.Chart.ChartArea.AxisX.AutoMax = true;
                this.Chart.Header.Text = label;

                ChartDataSeriesCollection coll = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
                (coll as System.Collections.CollectionBase).Clear();
                coll = this.Chart.ChartGroups.Group1.ChartData.SeriesList;
                (coll as System.Collections.CollectionBase).Clear();
                ChartDataSeriesCollection lines = this.Chart.ChartGroups.Group1.ChartData.SeriesList;
                (lines as System.Collections.CollectionBase).Clear();

                if (plotType != EC4_UI.Events.PLOT_TYPE.BiaxialBending)
                {
                    this.DrawNodes();
                    this.DrawSupports();
                }
            }
        }

        /// <summary>
        /// Resets the chart to an empty header with only the position markers, the same state
        /// DoBeforeDrawing leaves for a non-biaxial plot.
        /// </summary>
        private void r_workspace_ClearDrawingEvent(object sender, EventArgs e)
        {
            if (this.Chart != null)
            {
                this.Chart.Header.Text = "";

                ChartDataSeriesCollection coll = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
                (coll as System.Collections.CollectionBase).Clear();
                coll = this.Chart.ChartGroups.Group1.ChartData.SeriesList;
                (coll as System.Collections.CollectionBase).Clear();
                this.DrawNodes();
                this.DrawSupports();
            }
        }

        /// <summary>
        /// Open, add, remove and modify notifications all rebuild the view for the current task
        /// through Refresh.
        /// </summary>
        private void pNotifyOpenCalled(object sender, EventArgs args)
        {
            this.Refresh();
        }
        private void pNotifyAddedCalled(object sender, EventArgs args)
        {
            this.Refresh();
        }
        private void pNotifyRemovedCalled(object sender, EventArgs args)
        {
            this.Refresh();
        }
        private void pNotifySelectedCalled(object sender, EventArgs args)
        {

        }
        private void pNotifyModifiedCalled(object sender, EventArgs args)
        {
            this.Refresh();
        }
        private void r_workspace_UnitsChangedCalled(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the control that belongs to m_TaskName and hides the others; names other than the
        /// four handled cases change no visibility and only refresh the form.
        /// </summary>
        private void Refresh()
        {
            if (this._view != null)
            {
                Global_Classes.Component geom = null;
                switch (this.m_TaskName)
                {
                    case "REPORTS":
                    case "OGL":

                        // Hide C1Chart.
                        ((frmOGLDesigner)this._view).panelOGL.Visible = true;
                        ((frmOGLDesigner)this._view).c1Chart1.Visible = false;
                        ((frmOGLDesigner)this._view).sC1.Visible = false;
                        ((frmOGLDesigner)this._view).uclReport1.Visible = false;

                        ((frmOGLDesigner)this._view).AddButtonsForOGL();

                        if (this.Column != null)
                            geom = this.Column;

                        // A full Initialize runs on the first OGL or REPORTS refresh, or whenever
                        // the selection asks for it. It reapplies any camera and view settings
                        // saved under "panelOGLPerspective"; otherwise only the geometry source is
                        // swapped and the current camera is kept.
                        if (this.m_Init || this.m_NeedsInit)
                        {
                            // Clearing the flag here is what lets the chart drawing handlers start
                            // working.
                            this.m_NeedsInit = false;
                            ((frmOGLDesigner)this._view).panelOGL.Initialize(VIEWPORT_TYPE.PERSPECTIVE, (IVisitorHost)geom, this.m_OglVisitor, this.m_OglNameVisitor);
                            OGLPanelState state = (OGLPanelState)this.r_ColumnApp.Document.ObserverStateData["panelOGLPerspective"];
                            if (state != null)
                            {
                                ((frmOGLDesigner)this._view).panelOGL.setView(state.ViewPortType);
                                ((frmOGLDesigner)this._view).panelOGL.DrawAxis = state.DrawAxis;
                                ((frmOGLDesigner)this._view).panelOGL.DrawNames = state.DrawNames;
                                ((frmOGLDesigner)this._view).panelOGL.OrthoZoom = state.OrthoZoom;
                                ((frmOGLDesigner)this._view).panelOGL.Camera = state.OGLCamera;
                            }
                        }
                        else
                        {
                            ((frmOGLDesigner)this._view).panelOGL.SetGeometrySource((IVisitorHost)this.Column);
                        }
                        break;
                    case "RESULTS":

                        // Show C1Chart.
                        ((frmOGLDesigner)this._view).panelOGL.Visible = false;
                        ((frmOGLDesigner)this._view).c1Chart1.Visible = true;
                        ((frmOGLDesigner)this._view).sC1.Visible = false;
                        ((frmOGLDesigner)this._view).uclReport1.Visible = false;

                        ((frmOGLDesigner)this._view).AddButtonsForChart();

                        // Removing before adding keeps exactly one MouseDown handler on the chart
                        // however often RESULTS is refreshed.
                        this.Chart.MouseDown -= new MouseEventHandler(c1Chart1_MouseDown);
                        this.Chart.MouseDown += new MouseEventHandler(c1Chart1_MouseDown);

                        break;
                    case "LOADS":

                        // Show C1Chart.
                        ((frmOGLDesigner)this._view).panelOGL.Visible = false;
                        ((frmOGLDesigner)this._view).c1Chart1.Visible = true;
                        ((frmOGLDesigner)this._view).sC1.Visible = false;
                        ((frmOGLDesigner)this._view).uclReport1.Visible = false;

                        ((frmOGLDesigner)this._view).AddButtonsForChart();
                        break;
                    default:
                        break;
                }
                this._view.Refresh();
            }
        }



        #region ctrlBase Members
        /// <summary>
        /// This controller sets up no commands and no data bindings; the form is driven only
        /// through the events and selection handled here.
        /// </summary>
        protected override void setCommands(PriveVex.UIToolkit.UIProcess.IView view)
        {

        }
        protected override void setViewDataBindings(PriveVex.UIToolkit.UIProcess.IView view)
        {


        }
        /// <summary>
        /// Runs when the form is attached: stores the view, initializes the OGL panel with no
        /// geometry yet, initializes the surface container with the shared GDI drawing, and
        /// registers for selection changes, which then drive Refresh.
        /// </summary>
        protected override void setTypedViewReference(PriveVex.UIToolkit.UIProcess.IView view)
        {
            this._view = (PriveVex.UIToolkit.UIProcess.WinFormView)view;


            OGLPanel panelOGL = ((EC4_Column_UI.Views.frmOGLDesigner)this._view).panelOGL as ElleDor.OGLPanel;
            panelOGL.Initialize(ElleDor.VIEWPORT_TYPE.PERSPECTIVE, null, this.m_OglVisitor, this.m_OglNameVisitor, this.m_ClearUpdateVisitor);


            this.r_sc1 = ((EC4_Column_UI.Views.frmOGLDesigner)this._view).sC1;
            this.r_sc1.Initialize(this.m_drawing);

            ((EC4_UI.EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().AddSelectionChangedListener(this);


        }


        /// <summary>
        /// The selection must be an IStructuredSelection laid out as task name, application, init
        /// flag and load case name, with a report at index 4 for REPORTS. The casts throw if the
        /// order or the types differ.
        /// </summary>
        public void SelectionChanged(SelectionChangedEventArgs args)
        {
            object[] selection = (args.GetSelection() as IStructuredSelection).ToArray();
            this.m_TaskName = (string)selection[0];
            this.m_Init = (bool)selection[2];
            this.r_ColumnApp = (EC4_Column.EC4ColumnApp.EC4ColumnApplication)selection[1];
            this.m_SelectedLCName = (string)selection[3];
            if (this.m_TaskName == "REPORTS" && selection[4] != null)
            {
                DevExpress.XtraReports.UI.XtraReport theReport = selection[4] as DevExpress.XtraReports.UI.XtraReport;
                this.m_Report = theReport;
            }
            ((frmOGLDesigner)_view).uclReport1.RDLC_Visible = false;
            ((frmOGLDesigner)_view).uclReport1.DataControl_Visible = false;
            // Refresh runs after the fields are updated, so it sees the new task, application and
            // init flag.
            this.Refresh();
        }


        /// <summary>
        /// Order matters: listeners and events are removed first so no handler runs on a closing
        /// view, and the OGL state is saved while the form still exists because
        /// SetOGLStateToWorkspace does nothing once _view is null.
        /// </summary>
        protected override void viewClosed()
        {
            base.removeViewWidget(this._view);
            this._widgetBuilder = null;

            ((EC4_UI.EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().RemoveSelectionChangedListener(this);
            this.DetachWorkspaceEvents();
            this.SetOGLStateToWorkspace();

            // The MouseDown handler is added only in the RESULTS branch of Refresh, so it is
            // removed only when that was the last task.
            if (this.m_TaskName == "RESULTS")
            {
                this.Chart.MouseDown -= this.c1Chart1_MouseDown;
            }
            if (this._view != null)
            {
                ((System.ComponentModel.Component)this._view).Dispose();
                this._view = null;
            }

            base.viewClosed();
        }

        /// <summary>
        /// Records the panel's camera, view type, axis and name flags and ortho zoom under
        /// "panelOGLPerspective". Any earlier entry is removed first so the Add replaces it, and
        /// Refresh reads the entry back on the next full initialization.
        /// </summary>
        private void SetOGLStateToWorkspace()
        {
            if (this._view != null)
            {
                OGLPanelState oglState = new OGLPanelState();
                oglState.OGLCamera = ((EC4_Column_UI.Views.frmOGLDesigner)this._view).panelOGL.Camera;
                oglState.ViewPortType = ((EC4_Column_UI.Views.frmOGLDesigner)this._view).panelOGL.GetView();
                oglState.DrawAxis = ((EC4_Column_UI.Views.frmOGLDesigner)this._view).panelOGL.DrawAxis;
                oglState.DrawNames = ((EC4_Column_UI.Views.frmOGLDesigner)this._view).panelOGL.DrawNames;
                oglState.OrthoZoom = ((EC4_Column_UI.Views.frmOGLDesigner)this._view).panelOGL.OrthoZoom;
                if (this.r_ColumnApp.Document.ObserverStateData.ContainsKey("panelOGLPerspective"))
                    this.r_ColumnApp.Document.ObserverStateData.Remove("panelOGLPerspective");
                this.r_ColumnApp.Document.ObserverStateData.Add("panelOGLPerspective", oglState);
            }
        }



        #endregion

        /// <summary>
        /// Turns a click into data coordinates of Group0, converts them back to internal length
        /// units with U_E2I (the reverse of the conversion used for the markers) and passes them to
        /// the workspace as a pick.
        /// </summary>
        private void c1Chart1_MouseDown(object sender, MouseEventArgs e)
        {
            double x = 0;
            double y = 0;
            this.Chart.ChartGroups.Group0.CoordToDataCoord(e.X, e.Y, ref x, ref y);


            this.r_workspace.PickInChart(CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)x), CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)y));
        }

        /// <summary>
        /// Saving the panel state before a save puts the current camera and view settings into the
        /// document data that is written.
        /// </summary>
        private void r_workspace_BeforeSaveEvent(object sender, EventArgs e)
        {
            this.SetOGLStateToWorkspace();
        }
    }
}
