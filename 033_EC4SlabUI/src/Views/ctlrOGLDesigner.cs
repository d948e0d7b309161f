/*
 * Drives a slab view form that shows one of four widgets, chosen by the task name that arrives
 * through selection changes: a 3D panel fed by visitor objects, a results chart, a 2D vector
 * drawing surface for loads and punching-shear checks, or a report viewer. SelectionChanged
 * unpacks a positional array into fields and calls Refresh, which switches widget visibility and
 * repaints the visible one. The chart is filled through workspace events: a before-draw event
 * clears both chart groups and re-adds node and support series, draw events append curve, area or
 * reaction series, and an after-draw event repaints. The before-draw, draw and after-draw handlers
 * do nothing until the 3D panel has been initialized once. The 2D picture is built by erasing the
 * surface, appending shapes scaled to slab length to a shared drawing list, and flushing. The 3D
 * camera and view settings are saved into the document's observer state before a save and on
 * close, and restored the next time the panel is initialized.
 */
using System;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Chart;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using PriveVex.Windows.Forms;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.UIToolkit.UIProcess;
using Global_Classes;
using ElleDor;

namespace EC4_Slab_UI.Views
{
	/// <summary>
	/// Controller for the form; it implements the selection listener interface so that
	/// SelectionChanged, registered in setTypedViewReference, receives every task change.
	/// </summary>
	public class ctlrOGLDesigner : ctlrViewBase, PriveVex.Common.Listeners.ISelectionChangedListener
	{
        #region Attributes
        /// <summary>
        /// Taken from the main workspace in the constructor and replaced by selection[1] on every
        /// selection change; Slab, Res and all paint methods read through it, so they follow the
        /// most recently selected application.
        /// </summary>
        private EC4_Slab.EC4SlabApp.EC4SlabApplication              r_SlabApp;
        /// <summary>
        /// Source of every subscribed draw and notify event and target of PickInChart; handlers are
        /// attached in the constructor and detached in DetachWorkspaceEvents.
        /// </summary>
        private EC4_UI.EC4_Composite_UI_Workspace                   r_workspace;
        /// <summary>
        /// True from construction until the first Refresh under the OGL task initializes the 3D
        /// panel; while it is true the chart draw handlers ignore their events.
        /// </summary>
        private bool                                                m_NeedsInit;
        /// <summary>
        /// Copied from selection[2]; when true, each OGL refresh re-initializes the panel and
        /// restores the saved view state instead of only swapping the geometry source.
        /// </summary>
        private bool                                                m_Init;
        /// <summary>
        /// From selection[3]; PaintLoads matches it against loading-case names and PaintChecks
        /// against combination names, so its meaning depends on the current task.
        /// </summary>
        private string                                              m_SelectedLCName;
        /// <summary>
        /// From selection[0]; Refresh and viewClosed compare it with the literals OGL, RESULTS,
        /// LOADS, REPORTS and CHECK_LOADS, and any other value leaves widget visibility unchanged.
        /// </summary>
        private string                                              m_TaskName;
        /// <summary>
        /// The three visitors are created once and handed to the 3D panel by both
        /// setTypedViewReference and the OGL branch of Refresh, so every re-initialization reuses
        /// these same instances.
        /// </summary>
        private EC4_Slab.Visitor.OGLNameVisitor                     m_OglNameVisitor;
        private EC4_Slab.Visitor.OGLVisitor                         m_OglVisitor;
        /// <summary>
        /// Passed to the panel only by the Initialize call in setTypedViewReference, not by the one
        /// in Refresh.
        /// </summary>
        private EC4_Slab.Visitor.ClearNeedsUpdateVisitor            m_ClearUpdateVisitor;
        /// <summary>
        /// Shape list that setTypedViewReference binds to r_sc1; every Draw helper appends shapes
        /// here, and the surface shows them on Flush.
        /// </summary>
        private PriveVex.VectorGraphs.GDIDesigner.GDIDrawing       m_drawing   =   null;
        /// <summary>
        /// Assigned together with _view in setTypedViewReference, so PaintLoads and PaintChecks,
        /// reached only after Refresh checks _view, find it set.
        /// </summary>
        private SurfaceContainer                                    r_sc1;
        /// <summary>
        /// Assigned only when a CHECK_LOADS selection arrives and kept for other tasks; PaintChecks
        /// draws nothing while it is null.
        /// </summary>
        private EC4_Slab.Operation_Objects.Punching_Shear_Result [] m_Punching_Shear_Results;

        /// <summary>
        /// Re-read on every access, so it always reflects the active slab of whichever application
        /// r_SlabApp currently points to.
        /// </summary>
        private EC4_Slab.Construction_Data_Structure.Composite_Children.Slab    Slab
        {
        get{return (r_SlabApp.Document.Construction as EC4_Slab.Construction_Data_Structure.Construction).ActiveSlab;}
        }

        /// <summary>
        /// Localized strings, such as NAME_POSITION and NAME_SUPPORT, fetched through the current
        /// construction's mediator.
        /// </summary>
        private EC4.BaseTypes.Resourcer                                                         Res{get{return r_SlabApp.Document.Construction.Mediator.Resources;}}

        /// <summary>
        /// Null whenever no view is attached; every chart helper checks it first, so chart events
        /// that arrive without a view are ignored.
        /// </summary>
        private C1.Win.C1Chart.C1Chart                                                          Chart
        {
            get
            {
            return (_view==null) ? null: (_view as frmOGLDesigner).c1Chart1;
            }
        }

        /// <summary>
        /// Report delivered by a REPORTS selection; it keeps its old value when selection[4] cannot
        /// be cast, and Refresh binds it to the report viewer.
        /// </summary>
        DevExpress.XtraReports.UI.XtraReport m_Report;
		#endregion        

        #region Constructor and Destructor
        /// <summary>
        /// Connects to the main workspace before any view exists: the workspace cast must succeed,
        /// every event subscribed here is mirrored in DetachWorkspaceEvents, and m_NeedsInit starts
        /// true so chart draws wait for the first 3D initialization.
        /// </summary>
        public ctlrOGLDesigner()
        {
            r_workspace =
                (EC4_UI.EC4_Composite_UI_Workspace)
                PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            r_SlabApp                = (this.r_workspace as EC4_UI.EC4_Composite_UI_Workspace).App.SlabApp;
            r_workspace.NotifyOpenCalled        += new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled       += new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled     += new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled    += new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled    += new EventHandler(pNotifyModifiedCalled);
            r_workspace.UnitsChangedCalled      += new EventHandler(r_workspace_UnitsChangedCalled);            
            r_workspace.DrawClassAreaEvent      += new EC4_UI.Events.DrawEventHandler(r_workspace_DrawClassAreaEvent);
            r_workspace.DrawEvent               += new EC4_UI.Events.DrawEventHandler(r_workspace_DrawEvent);
            r_workspace.DrawReactionsEvent      += new EC4_UI.Events.DrawReactionsEventHandler(r_workspace_DrawReactionsEvent);
            r_workspace.DrawReactionsLimitsEvent+= new EC4_UI.Events.DrawReactionsLimitsEventHandler(r_workspace_DrawReactionsLimitsEvent);
            r_workspace.DoBeforeDrawEvent       += new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace_DoBeforeDrawEvent);
            r_workspace.DoAfterDrawEvent        += new EventHandler(r_workspace_DoAfterDrawEvent);
            r_workspace.ClearDrawingEvent       += new EventHandler(r_workspace_ClearDrawingEvent);
            r_workspace.BeforeSaveEvent         += new EventHandler(r_workspace_BeforeSaveEvent);

            // Both visitors are built with identical arguments over the construction current at
            // construction time.
            m_OglNameVisitor    =   new EC4_Slab.Visitor.OGLNameVisitor(7168u,
                                                                        true, 
                                                                        r_SlabApp.Document.Construction as EC4_Slab.Construction_Data_Structure.Construction);
			m_OglVisitor		=	new EC4_Slab.Visitor.OGLVisitor(7168u,
                                                                    true,
                                                                    r_SlabApp.Document.Construction as EC4_Slab.Construction_Data_Structure.Construction);
            m_ClearUpdateVisitor=   new EC4_Slab.Visitor.ClearNeedsUpdateVisitor();
            m_NeedsInit         =   true;

            // Created here so the list exists before setTypedViewReference binds it to the drawing
            // surface.
            m_drawing                       = new PriveVex.VectorGraphs.GDIDesigner.GDIDrawing();
        }
        /// <summary>
        /// Finalizer that detaches the workspace handlers as a fallback; viewClosed detaches them
        /// too, and removing a handler that is already gone leaves the event unchanged.
        /// </summary>
        ~ctlrOGLDesigner()
        {
            DetachWorkspaceEvents();
        }
        /// <summary>
        /// Each line removes a freshly created delegate, which works because delegates compare
        /// equal when their target and method match; this list must stay in step with the
        /// constructor, or handlers stay attached.
        /// </summary>
        private void DetachWorkspaceEvents()
        {
            r_workspace.NotifyOpenCalled        -= new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled       -= new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled     -= new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled    -= new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled    -= new EventHandler(pNotifyModifiedCalled);
            r_workspace.UnitsChangedCalled      -= new EventHandler(r_workspace_UnitsChangedCalled);
            r_workspace.DrawClassAreaEvent      -= new EC4_UI.Events.DrawEventHandler(r_workspace_DrawClassAreaEvent);
            r_workspace.DrawEvent               -= new EC4_UI.Events.DrawEventHandler(r_workspace_DrawEvent);
            r_workspace.DrawReactionsEvent      -= new EC4_UI.Events.DrawReactionsEventHandler(r_workspace_DrawReactionsEvent);
            r_workspace.DrawReactionsLimitsEvent-= new EC4_UI.Events.DrawReactionsLimitsEventHandler(r_workspace_DrawReactionsLimitsEvent);
            r_workspace.DoBeforeDrawEvent       -= new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace_DoBeforeDrawEvent);            
            r_workspace.DoAfterDrawEvent        -= new EventHandler(r_workspace_DoAfterDrawEvent);
            r_workspace.ClearDrawingEvent       -= new EventHandler(r_workspace_ClearDrawingEvent);
            r_workspace.BeforeSaveEvent         -= new EventHandler(r_workspace_BeforeSaveEvent);
        }
        #endregion

        #region  Private interface
        
        #region Load Painting Methods
        /// <summary>
        /// Draws the punching-shear check for the selected combination: its concentrated loads, a
        /// marker for each matching failed result, then the slab outline and supports. While
        /// m_Punching_Shear_Results is null, nothing happens, not even an erase.
        /// </summary>
        private void PaintChecks()
        {
            // fSize, 5% of the slab length, is used as label text height so text scales with the
            // slab; a slab length of 6000 gives 300.
            float fSlabLength   =   (float)Slab.Length;
            float fLoadSize		=	0.05f;
            float fSize			=	fLoadSize * fSlabLength;

            if (m_Punching_Shear_Results != null)
            {
                EC4_Slab.Construction_Data_Structure.Leaf_Children.ConcentratedLoad[] c_loads = 
                    EC4_Slab.Operation_Objects.C_Loads_of_Combination_Fetcher.Get_C_Loads_of_Combination(
                                                                                m_SelectedLCName,
                                                                                this.r_SlabApp.Document.Construction as EC4_Slab.Construction_Data_Structure.Construction
                                                                                                            );

                // PaintLoads uses the same order of erase, add shapes, then flush; the final flush
                // is what shows the new shapes.
                r_sc1.CommandExec(SurfaceCommandType.EraseDrawing);
                float fUpperLimit			=	0;
                float scaling				=	0;

                #region Compute Scaling for Concentrated Loads
                {
                    // The largest absolute intensity, mirrored loads included, sets the scale so
                    // the longest arrow is a tenth of the slab length: length 6000 and maximum 50
                    // give scaling 600/50 = 12. With no loads, or only zero loads, the limit falls
                    // back to 1 and avoids a division by zero.
                    for (int i = 0; i < c_loads.Length; i++)
                    {
                        if ( Math.Abs(c_loads[i].Intensity) > fUpperLimit) fUpperLimit = (float)(Math.Abs(c_loads[i].Intensity));
                    }
                    if (fUpperLimit == 0)   fUpperLimit =1;
                    scaling					=	fSlabLength/10 / fUpperLimit; 			
                }
                #endregion
                
                //Paint Concentrated
                {
                    for (int i = 0; i < c_loads.Length; i++)
                    {
                        // Mirrored loads count toward the scaling above but are not drawn.
                        if(c_loads[i].Is_Mirror == false)
                        {                        
                            this.DrawConcentrated(c_loads[i], scaling, fSize);
                        }
                    }
                }

                // Results are filtered by combination name, so only failures of the selected
                // combination are marked; each matching result adds its own marker.
                for (int i = 0; i < m_Punching_Shear_Results.Length; i++)
                {
                    if (m_SelectedLCName == m_Punching_Shear_Results[i].Combination_Name)
                    {
                        DrawFailedRegion(m_Punching_Shear_Results[i], scaling, fSize, fSlabLength);
                    }
                }

                //Paint Support
                DrawSlab(fSize);
                r_sc1.CommandExec(SurfaceCommandType.Flush);
                
            }

        }// End of Function

        /// <summary>
        /// Marks a failed span with a gray bracket 15 wide: downward arrows from height
        /// slabLength/20 to the slab line at the left and right load coordinates, joined across the
        /// top by a bar. For a 6000 slab with loads at 1000 and 2500, the arrows run from y 300 to
        /// 0, and the bar runs from (1000,300) to (2500,300).
        /// </summary>
        private void DrawFailedRegion(EC4_Slab.Operation_Objects.Punching_Shear_Result r, float scaling, float fSize, float slabLength)
        {
            float x1 = (float)r.Left_Load_Coordinate;
            float x2 = (float)r.Right_Load_Coordinate;
            float y  = (float)slabLength / 20;
            // This pen ends in an arrowhead for the two verticals; the second pen has no caps and
            // is used for the top bar.
            Pen m_pMemberPen = new System.Drawing.Pen( System.Drawing.Color.Gray, 15 );
            m_pMemberPen.StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            m_pMemberPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

            Pen m_pMemberPen2 = new System.Drawing.Pen( System.Drawing.Color.Gray, 15 );
            m_pMemberPen2.StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            m_pMemberPen2.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            PriveVex.VectorGraphs.GDIDesigner.GDILine e1  = new PriveVex.VectorGraphs.GDIDesigner.GDILine(x1, y, x1, 0, m_pMemberPen);
            PriveVex.VectorGraphs.GDIDesigner.GDILine e2  = new PriveVex.VectorGraphs.GDIDesigner.GDILine(x2, y, x2, 0, m_pMemberPen);
            PriveVex.VectorGraphs.GDIDesigner.GDILine e3  = new PriveVex.VectorGraphs.GDIDesigner.GDILine(x1, y, x2, y, m_pMemberPen2);
                        
            m_drawing.Add(e1);
            m_drawing.Add(e2);
            m_drawing.Add(e3);


        }

        /// <summary>
        /// Draws every load of the loading case named m_SelectedLCName, then the slab and its
        /// supports. If the slab has no loading cases or no name matches, nothing is erased or
        /// drawn; the first case with a matching name wins.
        /// </summary>
        private void PaintLoads()
        {
            if ( ((Global_Classes.Component)Slab.LoadingCases).NumberOfChildren != 0 )
            {
            #region Find Load Case
            EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase loadCase = null;

            for (int k = 0; k < ((Global_Classes.Component)Slab.LoadingCases).NumberOfChildren; k++ )
            {
                if (m_SelectedLCName == Slab.LoadingCases[k].Name)
                {   
                    loadCase	=	( EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)(Slab.LoadingCases[k]); 
                    break;
                }
            }
            #endregion

            if(loadCase != null)
            {
                float fSlabLength   =   (float)Slab.Length;
			    float fLoadSize		=	0.05f;
                float fSize			=	fLoadSize * fSlabLength;

                r_sc1.CommandExec(SurfaceCommandType.EraseDrawing);
                float fUpperLimit			=	0;
                float scaling				=	0;

                #region Compute Scaling
                {
                    // All load kinds share one scale: the maximum of the concentrated loads'
                    // absolute intensity, the distributed loads' absolute Height1 and Height2, and
                    // the line loads' absolute Height. Moments are left out because DrawMomentZ
                    // uses a fixed arc size.
                    for (int i = 0; i < loadCase.Concentrated.NumberOfChildren; i++)
                    {
                        if ( Math.Abs(((EC4_Slab.Construction_Data_Structure.Leaf_Children.ConcentratedLoad)loadCase.Concentrated[i]).Intensity) > fUpperLimit) fUpperLimit = (float)(Math.Abs(((EC4_Slab.Construction_Data_Structure.Leaf_Children.ConcentratedLoad)loadCase.Concentrated[i]).Intensity));
                    }


                    for (int i = 0; i < loadCase.Distributed.NumberOfChildren; i++)
                    {
                        float h1	=	(float)Math.Abs( ((EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad)loadCase.Distributed[i]).Height1 );
                        float h2	=	(float)Math.Abs( ((EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad)loadCase.Distributed[i]).Height2 );

                        if (h1 > fUpperLimit) fUpperLimit = h1;
                        if (h2 > fUpperLimit) fUpperLimit = h2;
                    }


                    for (int i = 0; i < loadCase.LongLinear.NumberOfChildren; i++)
                    {
                        if ( Math.Abs(((EC4_Slab.Construction_Data_Structure.Leaf_Children.LongLinearLoad)loadCase.LongLinear[i]).Height) > fUpperLimit) fUpperLimit = (float)(Math.Abs(((EC4_Slab.Construction_Data_Structure.Leaf_Children.LongLinearLoad)loadCase.LongLinear[i]).Height));
                    }

                    for (int i = 0; i < loadCase.TransLinear.NumberOfChildren; i++)
                    {
                        if ( Math.Abs(((EC4_Slab.Construction_Data_Structure.Leaf_Children.TransLinearLoad)loadCase.TransLinear[i]).Height) > fUpperLimit) fUpperLimit = (float)(Math.Abs(((EC4_Slab.Construction_Data_Structure.Leaf_Children.TransLinearLoad)loadCase.TransLinear[i]).Height));
                    }
                    
                    // With no loads, or only zero loads, the limit stays 0; it is replaced by 1 so
                    // the scaling is finite and equals length/10.
                    if (fUpperLimit == 0)
                    {
                        fUpperLimit =1;
                        
                    }
                    // Maps the largest magnitude to a tenth of the slab length: length 5000 and
                    // largest height 25 give scaling 20, so 25 is drawn 500 units tall and 10 is
                    // drawn 200 tall.
                    scaling					=	fSlabLength/10 / fUpperLimit; 			
                }
                #endregion
                
                //Paint Concentrated
                {
                    // Shapes are appended in this order: concentrated, longitudinal line,
                    // transverse line, distributed, moments, then slab and supports last.
                    for (int i = 0; i < loadCase.Concentrated.NumberOfChildren; i++)
                    {
                        this.DrawConcentrated((EC4_Slab.Construction_Data_Structure.Leaf_Children.ConcentratedLoad)loadCase.Concentrated[i], scaling, fSize);
                    }
                }
                
                //Paint LongLinear
                {
                    for (int i = 0; i < loadCase.LongLinear.NumberOfChildren; i++)
                    {
                        this.DrawLongLinear((EC4_Slab.Construction_Data_Structure.Leaf_Children.LongLinearLoad)loadCase.LongLinear[i], scaling, fSize);
                    }
                }
                //Paint TransLinear
                {
                    for (int i = 0; i < loadCase.TransLinear.NumberOfChildren; i++)
                    {
                        this.DrawTransLinear((EC4_Slab.Construction_Data_Structure.Leaf_Children.TransLinearLoad)loadCase.TransLinear[i], scaling, fSize);
                    }
                }
                //Paint Distributed
                {
                    for (int i = 0; i < loadCase.Distributed.NumberOfChildren; i++)
                    {
                        this.DrawDistributed((EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad)loadCase.Distributed[i], scaling, fSize);
                    }
                }

                //Paint MomentZ
                {
                    for (int i = 0; i < loadCase.MomentZ.NumberOfChildren; i++)
                    {
                        this.DrawMomentZ((EC4_Slab.Construction_Data_Structure.Leaf_Children.MomentZ)loadCase.MomentZ[i], scaling, fSize);
                    }
                }

                //Paint Support
                DrawSlab(fSize);
                r_sc1.CommandExec(SurfaceCommandType.Flush);
            }

        }
        }// End of Function

        /// <summary>
        /// Adds the slab as a dashed green open polyline, plus a yellow square and a position label
        /// for each support. The outline runs (0,0), (0,-p), (L,-p), (L,0) with p = L/20, so a 6000
        /// slab becomes a band 300 deep under the y=0 line that loads and supports sit on; the top
        /// edge is not drawn.
        /// </summary>
        private void DrawSlab(float fSize)
        {

            float fSlabLength   =   (float)Slab.Length;
            float p             =   fSlabLength / 20;
            // d = L/100 is the side of the support square; for a length of 6000, that is a 60-unit
            // square centered on (x,0).
            float d             =   fSlabLength / 100;

            float [] Xs			=	new float [4];
            float [] Ys			=	new float [4];

			Xs[0]				=	0;
			Ys[0]				=	0;
			Xs[1]				=	0;
			Ys[1]				=	-p;
			Xs[2]				=	(float)fSlabLength;
			Ys[2]				=	-p;
			Xs[3]				=	(float)fSlabLength;
			Ys[3]				=	0;

            PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine l1 = 
                new PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine(     Xs,
                                                                        Ys,
                                                                        2,
                                                                        Color.Green,
                                                                        System.Drawing.Drawing2D.DashStyle.Dash,
                                                                        Color.Transparent);

            m_drawing.Add(l1);

            //Add Support
            

            for (int i = 0; i < ((Global_Classes.Component)Slab.Supports).NumberOfChildren; i++)
            {
                EC4_Slab.Construction_Data_Structure.Leaf_Children.Support          item    =   (EC4_Slab.Construction_Data_Structure.Leaf_Children.Support)Slab.Supports[i];
                PriveVex.VectorGraphs.GDIDesigner.GDIRectangle     rect    =   new PriveVex.VectorGraphs.GDIDesigner.GDIRectangle((float)item.Position.X - d/2,
                                                                                                                                -d/2,
                                                                                                                                d,
                                                                                                                                d,
                                                                                                                                1,
                                                                                                                                Color.Black,
                                                                                                                                System.Drawing.Drawing2D.DashStyle.Solid,
                                                                                                                                Color.Yellow);
                // The label sits above the square at y = 2d and shows the position in the user's
                // length unit, rounded to 3 decimals, while its coordinates stay in internal
                // units.
                PriveVex.VectorGraphs.GDIDesigner.GDIText  t       =   new PriveVex.VectorGraphs.GDIDesigner.GDIText((float)item.Position.X,
                                                                                                                       d*2,
                                                                                                                       this.Res.GetString("NAME_POSITION") + ": " + Convert.ToString(Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH,(float)item.Position.X),
                                                                                                                                                                                            3)),
                                                                                                                       (float)fSize,
                                                                                                                       "Arial",
                                                                                                                       FontStyle.Regular);

                m_drawing.Add(t);
                m_drawing.Add(rect);
            }
        }

        /// <summary>
        /// Draws a moment as an arc in a fixed 500-by-500 box centered on (x,0), so its size
        /// follows neither scaling nor slab length. The arrowhead moves from the arc's end for zero
        /// or negative moments to its start for positive ones, which flips the direction shown. The
        /// value, in moment units rounded to 3 places, is placed at (x-250,-500).
        /// </summary>
        private void DrawMomentZ(EC4_Slab.Construction_Data_Structure.Leaf_Children.MomentZ m, float scaling, float fSize)
        {
            
            float x             =   (float)m.Position.X;
            float y             =   (float)m.Moment;
            
            Pen pen = new Pen( Color.Red, 2 );
            pen.StartCap        =   System.Drawing.Drawing2D.LineCap.NoAnchor;
            pen.EndCap          =   System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            if(m.Moment > 0)
            {
                pen.StartCap    =   System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                pen.EndCap      =   System.Drawing.Drawing2D.LineCap.NoAnchor;
            }
            PriveVex.VectorGraphs.GDIDesigner.GDIArc   arc     =   new PriveVex.VectorGraphs.GDIDesigner.GDIArc(
                                                                                                                x-250,
                                                                                                                -250,
                                                                                                                500,
                                                                                                                500,
                                                                                                                0,
                                                                                                                300,
                                                                                                                pen,
                                                                                                                Color.Transparent);                                                            
            PriveVex.VectorGraphs.GDIDesigner.GDIText  text    =   new PriveVex.VectorGraphs.GDIDesigner.GDIText(x-250, -500, Convert.ToString(Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UMOMENT, (float)m.Moment),3)),fSize,"Arial",FontStyle.Regular);

            m_drawing.Add(text);
            m_drawing.Add(arc);
        }

        /// <summary>
        /// Draws the load's footprint, b_con_long by b_con_trans, around (x,0), then a red arrow
        /// from (x, intensity·scaling) down to (x,0) with its head on the slab, labeled at the tail
        /// in force units rounded to 3 places. With scaling 12 and intensity 50, the arrow starts
        /// at y 600; a negative intensity puts the tail below the slab line.
        /// </summary>
        private void DrawConcentrated(EC4_Slab.Construction_Data_Structure.Leaf_Children.ConcentratedLoad c, float scaling, float fSize)
        {
            float x             =   (float)c.Position.X;
            float y             =   (float)c.Intensity * scaling;
            Pen pen = new Pen( Color.Red, 2 );
            pen.StartCap        =   System.Drawing.Drawing2D.LineCap.NoAnchor;
            pen.EndCap          =   System.Drawing.Drawing2D.LineCap.ArrowAnchor;

            DrawRectRegion(x,0,(float)c.b_con_long,(float)c.b_con_trans, Color.Blue, Color.PowderBlue);

            PriveVex.VectorGraphs.GDIDesigner.GDILine  l       =   new PriveVex.VectorGraphs.GDIDesigner.GDILine(x, y, x, 0, pen);
            PriveVex.VectorGraphs.GDIDesigner.GDIText  text    =   new PriveVex.VectorGraphs.GDIDesigner.GDIText(x,y, Convert.ToString(Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UFORCE, (float)c.Intensity),3)),fSize,"Arial",FontStyle.Regular);

            m_drawing.Add(text);
            m_drawing.Add(l);
        }
        /// <summary>
        /// Centers the footprint on Position.X at y=0, and a raised red copy at y = Height·scaling,
        /// then joins their corners with four arrows through DrawForceRectRegion, giving a block of
        /// load standing on its footprint; Height is labeled in force-per-length units.
        /// </summary>
        private void DrawTransLinear(EC4_Slab.Construction_Data_Structure.Leaf_Children.TransLinearLoad tl, float scaling, float fSize)
        {
            float x             =   (float)tl.Position.X;
            float y             =   (float)tl.Height * scaling;

            DrawRectRegion((float)(x),0,(float)tl.b_con_long,(float)tl.b_con_trans, Color.Blue, Color.PowderBlue);
            DrawForceRectRegion((float)(x),y, (float)tl.b_con_long,(float)tl.b_con_trans, Color.Red, Color.Transparent);

            PriveVex.VectorGraphs.GDIDesigner.GDIText  text    =   new PriveVex.VectorGraphs.GDIDesigner.GDIText(
                                                                                                                    x,
                                                                                                                    y, 
                                                                                                                    Convert.ToString                    (
                                                                                                                                                        Math.Round
                                                                                                                                                        (CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UFORLEN, (float)tl.Height),
                                                                                                                                                        3)
                                                                                                                                                        ),
                                                                                                                                            fSize,
                                                                                                                                            "Arial",
                                                                                                                                            FontStyle.Regular);
            m_drawing.Add(text);
        }
        /// <summary>
        /// Same block as DrawTransLinear, except the center is shifted by half of b_con_long, so
        /// Position.X is the load's start edge: x 1000 with b_con_long 400 centers the block at
        /// 1200, spanning 1000 to 1400. The label stays at x.
        /// </summary>
        private void DrawLongLinear(EC4_Slab.Construction_Data_Structure.Leaf_Children.LongLinearLoad ll, float scaling, float fSize)
        {
            float x             =   (float)ll.Position.X;
            float y             =   (float)ll.Height * scaling;

            DrawRectRegion((float)(x+ll.b_con_long/2),0,(float)ll.b_con_long,(float)ll.b_con_trans, Color.Blue, Color.PowderBlue);
            DrawForceRectRegion((float)(x+ll.b_con_long/2),y, (float)ll.b_con_long,(float)ll.b_con_trans, Color.Red, Color.Transparent);

            PriveVex.VectorGraphs.GDIDesigner.GDIText  text    =   new PriveVex.VectorGraphs.GDIDesigner.GDIText(
                                                                                                                    x,
                                                                                                                    y, 
                                                                                                                    Convert.ToString                    (
                                                                                                                                                        Math.Round
                                                                                                                                                            (
                                                                                                                                                            CCS_UNITS.U_I2E
                                                                                                                                                            (Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UFORLEN, (float)ll.Height),
                                                                                                                                                            3)),
                                                                                                                                            fSize,"Arial",FontStyle.Regular);

            m_drawing.Add(text);
            
        }
        /// <summary>
        /// Draws a trapezoid profile: arrows of height Height1·scaling at x and Height2·scaling at
        /// x+Length, joined by a sloped line without caps, with each end labeled in
        /// force-per-length units. With heights 5 and 10 and scaling 30, the arrows are 150 and 300
        /// tall.
        /// </summary>
        private void DrawDistributed(EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad d, float scaling, float fSize)
        {
            float x             =   (float)d.Position.X;
            float len           =   (float)d.Length;
            float h1            =   (float)d.Height1 * scaling;
            float h2            =   (float)d.Height2 * scaling;

            Pen pen = new Pen( Color.Red, 2 );
            pen.StartCap        =   System.Drawing.Drawing2D.LineCap.NoAnchor;
            pen.EndCap          =   System.Drawing.Drawing2D.LineCap.ArrowAnchor;
            Pen pen2 = new Pen( Color.Red, 2 );
            pen2.StartCap        =   System.Drawing.Drawing2D.LineCap.NoAnchor;
            pen2.EndCap          =   System.Drawing.Drawing2D.LineCap.NoAnchor;


            PriveVex.VectorGraphs.GDIDesigner.GDILine  l1      =   new PriveVex.VectorGraphs.GDIDesigner.GDILine(x, h1, x, 0, pen);
            PriveVex.VectorGraphs.GDIDesigner.GDILine  l2      =   new PriveVex.VectorGraphs.GDIDesigner.GDILine(x+len, h2, x+len, 0, pen);
            PriveVex.VectorGraphs.GDIDesigner.GDILine  l3      =   new PriveVex.VectorGraphs.GDIDesigner.GDILine(x, h1, x+len, h2, pen2);

            PriveVex.VectorGraphs.GDIDesigner.GDIText  text    =   new PriveVex.VectorGraphs.GDIDesigner.GDIText(x, h1, Convert.ToString(Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UFORLEN, (float)d.Height1),3)),fSize,"Arial",FontStyle.Regular);
            PriveVex.VectorGraphs.GDIDesigner.GDIText  text2   =   new PriveVex.VectorGraphs.GDIDesigner.GDIText(x+len, h2, Convert.ToString(Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UFORLEN, (float)d.Height2),3)),fSize,"Arial",FontStyle.Regular);
            m_drawing.Add(text);
            m_drawing.Add(text2);
            m_drawing.Add(l1);
            m_drawing.Add(l2);
            m_drawing.Add(l3);
        }

        /// <summary>
        /// Draws the footprint outline at the given height, then an arrow from each of its four
        /// corners straight down to the same corner at height 0. It relies on the caller having
        /// drawn the base outline at height 0 with the same position and widths, and on
        /// DrawRectRegion returning the offset that places the corners.
        /// </summary>
        private void DrawForceRectRegion(float position, float height, float x, float z, Color c, Color fillc)
        {
            Pen pen = new Pen( c, 2 );
            pen.StartCap        =   System.Drawing.Drawing2D.LineCap.NoAnchor;
            pen.EndCap          =   System.Drawing.Drawing2D.LineCap.ArrowAnchor;

            float tempZ=DrawRectRegion(position, height, x, z, c, fillc);
            

            // Corners follow the order of Xs[0..3] in DrawRectRegion; each arrow keeps x fixed and
            // drops by exactly height, so height 600 gives arrows from y 600 ± tempZ to ±tempZ.
            PriveVex.VectorGraphs.GDIDesigner.GDILine  l       =   new PriveVex.VectorGraphs.GDIDesigner.GDILine(position + (tempZ + x/2), height - tempZ, position + (tempZ + x/2), -tempZ, pen);
            m_drawing.Add(l);
            l                   =   new PriveVex.VectorGraphs.GDIDesigner.GDILine(position - (x/2-tempZ), height - tempZ, position - (x/2-tempZ), -tempZ, pen);
            m_drawing.Add(l);
            l                   =   new PriveVex.VectorGraphs.GDIDesigner.GDILine(position - (tempZ + x/2), height + tempZ, position - (tempZ + x/2), tempZ, pen);
            m_drawing.Add(l);
            l                   =   new PriveVex.VectorGraphs.GDIDesigner.GDILine(position + (x/2-tempZ), height + tempZ, position + (x/2-tempZ), tempZ, pen);
            m_drawing.Add(l);

        }
        /// <summary>
        /// Draws a rectangle, x long along the slab and z wide across it, as a parallelogram in
        /// oblique view: the width across becomes an offset tempZ = 0.707106781·z/2, about z/2 ·
        /// cos 45°, applied to both x and y. For position 0, height 0, x 2 and z 1, tempZ ≈ 0.354,
        /// giving corners (1.354,-0.354), (-0.646,-0.354), (-1.354,0.354) and (0.646,0.354), closed
        /// by repeating the first. Returns tempZ so callers can place matching corners.
        /// </summary>
        private float DrawRectRegion(float position, float height, float x, float z, Color c, Color fillc)
        {
            float tempZ			=	(float)0.707106781*z/2;
            
            float [] Xs			=	new float [5];
            float [] Ys			=	new float [5];

			Xs[0]				=	(float)(position + (tempZ + x/2));
			Ys[0]				=	(float)height - tempZ;
			Xs[1]				=	(float)(position - (x/2-tempZ));
			Ys[1]				=	(float)height - tempZ;
			Xs[2]				=	(float)(position - (tempZ + x/2));
			Ys[2]				=	(float)height + tempZ;
			Xs[3]				=	(float)(position + (x/2-tempZ));
			Ys[3]				=	(float)height + tempZ;
			Xs[4]				=	(float)(position + (tempZ + x/2));
			Ys[4]				=	(float)height - tempZ;

            PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine l = new PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine(     Xs,
                                                                                                                        Ys,
                                                                                                                        1,
                                                                                                                        c,
                                                                                                                        System.Drawing.Drawing2D.DashStyle.Solid,
                                                                                                                        fillc);

            m_drawing.Add(l);
            return tempZ;
        }





        #endregion Load Painting Methods
        #region Chart Helper Methods
        /// <summary>
        /// These handlers pass events on only after m_NeedsInit has been cleared, which happens the
        /// first time Refresh runs under the OGL task; earlier workspace draws are dropped, not
        /// queued.
        /// </summary>
        private void r_workspace_DrawEvent(object sender, EC4_UI.Events.DrawEventArgs e)
        {
            if(m_NeedsInit!=true)
            {
                this.Draw(e.Points, e.Color, e.Label, e.PlotType);
            }
        }
        private void r_workspace_DrawClassAreaEvent(object sender, EC4_UI.Events.DrawEventArgs e)
        {
            if(m_NeedsInit!=true)
            {
                this.DrawClassArea(e.Points, e.Color, e.Label, e.PlotType);
            }
        }
        private void r_workspace_DrawReactionsEvent(object sender, EC4_UI.Events.DrawEventArgs e)
        {
            if(m_NeedsInit!=true)
            {
                this.DrawReactions(e.Points, e.Color, e.Label);
            }
        }
        private void r_workspace_DrawReactionsLimitsEvent(object sender, EC4_UI.Events.DrawEventArgs e)
        {
            if(m_NeedsInit!=true)
            {
                this.DrawReactionsLimits(e.Points, e.Color, e.Label);
            }
        }

        private void r_workspace_DoBeforeDrawEvent(object sender, EC4_UI.Events.DoBeforeDrawEventArgs e)
        {
            if(m_NeedsInit!=true)
            {
                this.DoBeforeDrawing(e.Label);
            }
        }
        private void r_workspace_DoAfterDrawEvent(object sender, EventArgs e)
        {
            if(m_NeedsInit!=true)
            {
                this.DoAfterDrawing();
            }
        }



		/// <summary>
		/// Appends a new line series to Group0 as an XY plot, with no symbols and thickness 1,
		/// after passing the plot type to the form so it can set the axis extents. Series build up
		/// across calls until DoBeforeDrawing or the clear event empties the group, so several
		/// curves can share the chart.
		/// </summary>
		private void Draw(PointF[] points, Color color, string label, EC4_UI.Events.PLOT_TYPE plotType)
		{
			
			if(Chart!=null)
			{
                SetChartExtents(plotType);

				ChartDataSeriesCollection c_col = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
				ChartDataSeries d = c_col.AddNewSeries();
                
                Chart.ChartGroups.Group0.ChartType = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
				d.Label				= label;
				d.LegendEntry		= true;
				d.PointData.Length	= points.Length;
                d.SymbolStyle.Shape = SymbolShapeEnum.None;
                
                d.LineStyle.Color	= color;
                d.LineStyle.Thickness= 1;
                d.PointData.CopyDataIn(points);
			}
		}
        /// <summary>
        /// Replaces Group1's content with one area series built from pairs of points, (0,1), (2,3)
        /// and so on. A pair becomes a band at Y=1 when either point's Y is one of this plot type's
        /// codes (1 or 2 for MOMENT, 3 or 4 otherwise), and both points get float.MaxValue
        /// otherwise. X values are copied unchanged.
        /// </summary>
        private void DrawClassArea(PointF[] points, Color color, string label, EC4_UI.Events.PLOT_TYPE plotType)
        {
			if(Chart!=null)
			{
                this.SetChartExtents(plotType);
				ChartDataSeriesCollection c_col = this.Chart.ChartGroups.Group1.ChartData.SeriesList;
                // The group is cleared first, so at most one class-area series exists at a time.
                c_col.Clear();
				ChartDataSeries d = c_col.AddNewSeries();
                
                Chart.ChartGroups.Group1.ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Area;
				d.Label				= label;
				d.LegendEntry		= true;
				d.PointData.Length	= points.Length;
				d.LineStyle.Color	= color;
                d.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Solid;
                d.SymbolStyle.Shape = SymbolShapeEnum.None;
                
                PointF[] area_points = new PointF[points.Length];
                for(int i=0; i<points.Length; i++)
                {
                    area_points[i].X = points[i].X;
                    if(plotType==EC4_UI.Events.PLOT_TYPE.MOMENT)
                    {
                        // For MOMENT, Y values 0,2,0,0,1,1 become 1,1,MaxValue,MaxValue,1,1. With
                        // an odd length, the last point has no partner and keeps the Y of 0 given
                        // by the new array.
                        if(i % 2 == 0 && i != area_points.Length - 1)
                        {
                            if(points[i].Y == 1 || points[i].Y == 2 || points[i+1].Y == 1 || points[i+1].Y == 2)
                            {
                                area_points[i].Y = 1;
                                area_points[i+1].Y = 1;
                            }
                            else
                            {
                                area_points[i].Y = float.MaxValue;
                                area_points[i+1].Y = float.MaxValue;
                            }
                        }
                    }
                    else
                    {
                        if(i % 2 == 0 && i != area_points.Length - 1)
                        {
                            if(points[i].Y == 3 || points[i].Y == 4 || points[i+1].Y == 3 || points[i+1].Y == 4)
                            {
                                area_points[i].Y = 1;
                                area_points[i+1].Y = 1;
                            }
                            else
                            {
                                area_points[i].Y = float.MaxValue;
                                area_points[i+1].Y = float.MaxValue;
                            }
                        }
                    }
                }
                d.PointData.CopyDataIn(area_points);
			}
        }
        /// <summary>
        /// Passes the plot type to the form, which stores it and recomputes the chart extents; does
        /// nothing without a view.
        /// </summary>
        public void SetChartExtents(EC4_UI.Events.PLOT_TYPE last_Plot_Type)
        {
            if(_view!=null)
            {
                (_view as frmOGLDesigner).Last_Plot_Type = last_Plot_Type;
                (_view as frmOGLDesigner).SetChartExtents();
            }        
        }
        /// <summary>
        /// Turns each reaction into a vertical bar 10 thick from (x,0) to (x,y), so n input points
        /// become 3n: base, tip and a float.MaxValue separator point. For example, (1000,40) and
        /// (3000,-25) become (1000,0), (1000,40), Max, (3000,0), (3000,-25), Max. AutoMin lets the
        /// lower Y limit come from the data, so negative reactions fit.
        /// </summary>
        private void DrawReactions(PointF[] points, Color color, string label)
        {
			if(Chart!=null)
			{
                Chart.ChartArea.AxisY.AutoMin   =   true;
				ChartDataSeriesCollection c_col = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
				ChartDataSeries d = c_col.AddNewSeries();
                
                Chart.ChartGroups.Group0.ChartType = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
				d.Label				= label;
				d.LegendEntry		= true;
				d.PointData.Length	= points.Length;
                d.LineStyle.Color	= color;
                d.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Solid;
                d.LineStyle.Thickness=10;
                d.SymbolStyle.Shape = SymbolShapeEnum.None;
                

                PointF[] new_points = new PointF[points.Length*3];
                int ind = 0;
                for(int i=0; i<points.Length; i++)
                {
                    new_points[ind].X = points[i].X;
                    new_points[ind].Y = 0;
                    ind++;
                    new_points[ind].X = points[i].X;
                    new_points[ind].Y = points[i].Y;
                    ind++;
                    new_points[ind].X = float.MaxValue;
                    new_points[ind].Y = float.MaxValue;
                    ind++;

                }
                
                d.PointData.CopyDataIn(new_points);
            }
        }
        /// <summary>
        /// Builds bars the same way as DrawReactions, for limit values; both append to Group0
        /// without clearing it.
        /// </summary>
        private void DrawReactionsLimits(PointF[] points, Color color, string label)
        {
			if(Chart!=null)
			{
				Chart.ChartArea.AxisY.AutoMin   =   true;
				ChartDataSeriesCollection c_col = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
				ChartDataSeries d = c_col.AddNewSeries();
                
                Chart.ChartGroups.Group0.ChartType  = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
				d.Label				= label;
				d.LegendEntry		= true;
				d.PointData.Length	= points.Length;
                d.LineStyle.Color	= color;
                d.LineStyle.Pattern	= C1.Win.C1Chart.LinePatternEnum.Solid;
                d.LineStyle.Thickness=10;
                d.SymbolStyle.Shape = SymbolShapeEnum.None;
                

                PointF[] new_points = new PointF[points.Length*3];
                int ind = 0;
                for(int i=0; i<points.Length; i++)
                {
                    new_points[ind].X = points[i].X;
                    new_points[ind].Y = 0;
                    ind++;
                    new_points[ind].X = points[i].X;
                    new_points[ind].Y = points[i].Y;
                    ind++;
                    new_points[ind].X = float.MaxValue;
                    new_points[ind].Y = float.MaxValue;
                    ind++;
                }
                
                d.PointData.CopyDataIn(new_points);
			}
        }

        /// <summary>
        /// Adds the mesh nodes as small blue boxes on y=0 in the user's length unit, and rebuilds
        /// the X-axis value labels so that one label sits at each node. Returns null when there is
        /// no chart or no meshed model; otherwise returns the new series.
        /// </summary>
        private ChartDataSeries DrawNodes()
        {
            if(Chart!=null && Slab.MeshedModel!=null)
            {
                ChartDataSeriesCollection c_col = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
                ChartDataSeries d = c_col.AddNewSeries();
                d.Label            = (this.Res.GetString("NAME_POSITION"));
                d.LegendEntry      = true;
                d.PointData.Length = Slab.MeshedModel.Nodes.Length;
                d.SymbolStyle.Size = 3 ;
                d.SymbolStyle.Shape= C1.Win.C1Chart.SymbolShapeEnum.Box ;
                d.SymbolStyle.Color= Color.MediumBlue;
                d.LineStyle.Pattern= C1.Win.C1Chart.LinePatternEnum.None;
                this.Chart.ChartArea.AxisX.ValueLabels.Clear();
                for(int i=0; i<Slab.MeshedModel.Nodes.Length; i++)
                {
                    d.X[i]=CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)Slab.MeshedModel.Nodes[i]);
                    // The label text rounds the internal value to CCS_Number.X_Plot_mm_Decimals
                    // places, converts it, then rounds to a whole number; the label's position
                    // uses the converted value without that rounding.
                    Chart.ChartArea.AxisX.ValueLabels.Add
                        (   CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)Slab.MeshedModel.Nodes[i]),
                        Convert.ToString(    Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Slab.MeshedModel.Nodes[i], CCS_Number.X_Plot_mm_Decimals)))));
                    d.Y[i]=0;
                }
                
                return d;
            }
            return null;
        }
        /// <summary>
        /// Adds one gold triangle per support on y=0 at its converted position; the series length
        /// comes from the support count, which the loop then walks.
        /// </summary>
        private ChartDataSeries DrawSupports()
        {
            if(Chart!=null)
            {
                ChartDataSeriesCollection c_col         = this.Chart.ChartGroups.Group0.ChartData.SeriesList;
                ChartDataSeries d                       = c_col.AddNewSeries();
                d.PointData.Length                      = (Slab.Supports).NumberOfChildren;
                d.Label                                 = (this.Res.GetString("NAME_SUPPORT"));
                d.LegendEntry                           = true;
                d.SymbolStyle.Size                      = 10;
                d.SymbolStyle.Shape                     = C1.Win.C1Chart.SymbolShapeEnum.Tri;
                d.SymbolStyle.Color                     = Color.Gold;
                d.LineStyle.Pattern                     = C1.Win.C1Chart.LinePatternEnum.None;
                for(int i=0; i<d.PointData.Length; i++)
                {
                    d.X[i]=CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)Slab.Supports[i].Position.X);
                    d.Y[i]=0;
                }
                return d;
            }
            return null;
        }

        /// <summary>
        /// Gives one redraw after all series of a plot are added by turning repainting off around
        /// Refresh and back on; any exception raised there is swallowed.
        /// </summary>
        private void DoAfterDrawing()
        {
            if(Chart!=null)   
            {
                try
                {
                    this.Chart.Repaint = false;
                    this.Chart.Refresh();
                    this.Chart.Repaint = true;
                }
                catch{}
            }
        }
        /// <summary>
        /// Starts a new plot: sets the X-axis maximum to the last mesh node in the user's length
        /// unit, writes the header, empties both groups and re-adds the node and support series. It
        /// reads the last entry of MeshedModel.Nodes, so it expects a meshed model with at least
        /// one node.
        /// </summary>
        private void DoBeforeDrawing(string label)
        {
            if(Chart!=null)
            {
                this.Chart.ChartArea.AxisX.Max=
                    CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)Slab.MeshedModel.Nodes[Slab.MeshedModel.Nodes.Length-1]);
                this.Chart.Header.Text = label;
                this.Chart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                this.Chart.ChartGroups.Group1.ChartData.SeriesList.Clear();
                this.DrawNodes();
                this.DrawSupports();
            }
        }
        /// <summary>
        /// Resets the chart to the bare mesh and supports with an empty header and leaves the axis
        /// maximum as it is; unlike the other chart handlers, it runs even before the 3D panel is
        /// initialized.
        /// </summary>
        private void r_workspace_ClearDrawingEvent(object sender, EventArgs e)
        {
            if(Chart!=null)
            {
                this.Chart.Header.Text = "";
                this.Chart.ChartGroups.Group0.ChartData.SeriesList.Clear();
                this.Chart.ChartGroups.Group1.ChartData.SeriesList.Clear();
                this.DrawNodes();
                this.DrawSupports();
            }
        }

        #endregion
        #region Notify Event Handlers
        /// <summary>
        /// Open, add, remove and modify notifications all rebuild the current task's view through
        /// Refresh.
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
        #endregion
        /// <summary>
        /// Shows one of the form's four widgets according to m_TaskName, sets the matching toolbar
        /// buttons, redraws the widget, then refreshes the view. Does nothing without a view; an
        /// unknown task name changes no visibility but still refreshes.
        /// </summary>
        private void Refresh()
        {
            if(_view!=null)
            {
                if(m_TaskName=="OGL")
                {
                    (_view as frmOGLDesigner).panelOGL.Visible = true;
                    (_view as frmOGLDesigner).c1Chart1.Visible = false;
                    (_view as frmOGLDesigner).sC1.Visible = false;
                    (_view as frmOGLDesigner).uclReport1.Visible = false;
                    (_view as frmOGLDesigner).AddButtonsForOGL();
                    // On first use, or when the selection asks for it, the panel is rebuilt around
                    // the active slab and the saved camera, viewport, axis, names and zoom are
                    // restored; otherwise only the geometry source switches to the construction's
                    // active sub-root, and the current camera is kept.
                    Global_Classes.Component active_sub_root=    (r_SlabApp.Document.Construction as EC4_Slab.Construction_Data_Structure.Construction).ActiveSlab;

                    if(m_Init==true || m_NeedsInit==true)
                    {
                        m_NeedsInit=false;
                        (_view as frmOGLDesigner).panelOGL.Initialize(
                            VIEWPORT_TYPE.PERSPECTIVE,
                            active_sub_root as Global_Classes.IVisitorHost,
                            m_OglVisitor,
                            m_OglNameVisitor);

                        // SetOGLStateToWorkspace stores the state under this key; when the value
                        // is null, the panel keeps the defaults from Initialize.
                        ElleDor.OGLPanelState visitor_data = (ElleDor.OGLPanelState)r_SlabApp.Document.ObserverStateData["panelOGLPerspective"];
                        if(visitor_data != null)
                        {
			                (_view as frmOGLDesigner).panelOGL.setView(visitor_data.ViewPortType);
                            (_view as frmOGLDesigner).panelOGL.DrawAxis     = visitor_data.DrawAxis;
                            (_view as frmOGLDesigner).panelOGL.DrawNames    = visitor_data.DrawNames;
                            (_view as frmOGLDesigner).panelOGL.OrthoZoom    = visitor_data.OrthoZoom;
                            (_view as frmOGLDesigner).panelOGL.Camera       = visitor_data.OGLCamera;
                        }
                    }
                    else
                    {
                        (_view as frmOGLDesigner).panelOGL.SetGeometrySource

                            ((Global_Classes.IVisitorHost)r_SlabApp.Document.Construction.ActiveSubRoot);
                    }
                }
                else if(m_TaskName=="RESULTS")
                {
                    (_view as frmOGLDesigner).panelOGL.Visible = false;
                    (_view as frmOGLDesigner).c1Chart1.Visible = true;
                    (_view as frmOGLDesigner).sC1.Visible = false;
                    (_view as frmOGLDesigner).uclReport1.Visible = false;
                    (_view as frmOGLDesigner).AddButtonsForChart();
                    // Removing the handler before adding it leaves exactly one MouseDown
                    // subscription, however often Refresh runs for RESULTS.
                    this.Chart.MouseDown -= new MouseEventHandler(c1Chart1_MouseDown);
                    this.Chart.MouseDown += new MouseEventHandler(c1Chart1_MouseDown);

                }
                else if(m_TaskName=="LOADS")
                {
                    (_view as frmOGLDesigner).panelOGL.Visible = false;
                    (_view as frmOGLDesigner).c1Chart1.Visible = false;
                    (_view as frmOGLDesigner).sC1.Visible = true;
                    (_view as frmOGLDesigner).uclReport1.Visible = false;
                    (_view as frmOGLDesigner).AddButtonsForGDI();
                    
                    if(Slab!=null)
                    {
                        PaintLoads();
                    }                
                                
                }
                else if(m_TaskName=="REPORTS")
                {
                    (_view as frmOGLDesigner).uclReport1.Visible = true;
                    (_view as frmOGLDesigner).panelOGL.Visible = false;
                    (_view as frmOGLDesigner).c1Chart1.Visible = false;
                    (_view as frmOGLDesigner).sC1.Visible = false;
                    (_view as frmOGLDesigner).AddButtonsForReport();
                    
                    try
                    {
                    
                        if(m_Report != null)
                        {
                            // Hides the paging, zoom, ruler, margin and watermark commands on the
                            // report's printing system; DoEvents lets pending window messages run
                            // before the printing system is bound to the viewer.
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.NextPage, DevExpress.XtraPrinting.CommandVisibility.None);
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PreviousPage, DevExpress.XtraPrinting.CommandVisibility.None);
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.FirstPage, DevExpress.XtraPrinting.CommandVisibility.None);
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.LastPage, DevExpress.XtraPrinting.CommandVisibility.None);
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn, DevExpress.XtraPrinting.CommandVisibility.None);
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut, DevExpress.XtraPrinting.CommandVisibility.None);
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ZoomRatio, DevExpress.XtraPrinting.CommandVisibility.None);
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ShowRuler, DevExpress.XtraPrinting.CommandVisibility.None);
                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ShowMargins, DevExpress.XtraPrinting.CommandVisibility.None);

                            m_Report.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.Watermark, DevExpress.XtraPrinting.CommandVisibility.None);
                            System.Windows.Forms.Application.DoEvents();                        
                                                
                        (_view as frmOGLDesigner).uclReport1.PrintingSystem = m_Report.PrintingSystem;                        }
                    }
                    catch
                    {
                        // Any failure while preparing or binding the report is rethrown as an
                        // ApplicationException with a fixed message.
                        throw new ApplicationException("Σφάλμα κατά την δημιουργία του Εντύπου.");
                    }

                }else if(m_TaskName=="CHECK_LOADS")
                {
                    (_view as frmOGLDesigner).panelOGL.Visible = false;
                    (_view as frmOGLDesigner).c1Chart1.Visible = false;
                    (_view as frmOGLDesigner).sC1.Visible = true;
                    (_view as frmOGLDesigner).uclReport1.Visible = false;
                    (_view as frmOGLDesigner).AddButtonsForGDI();
                    
                    if(Slab!=null)
                    {
                        PaintChecks();
                    }                
                                
                }
                // Runs for every task, including the unknown ones, once a view exists.
                _view.Refresh();
            }//if(_view!=null)
        }
        #endregion
		#region Abstract Method Implementations
        protected override void setCommands(IView view)
        {
        }
        protected override void setViewDataBindings(IView view)
        {
        }
        /// <summary>
        /// Runs when the view is attached: it initializes the 3D panel with no geometry yet but
        /// with all three visitors, binds the 2D surface to m_drawing so later paint calls have a
        /// target, and registers for selection changes, which drive every later refresh.
        /// </summary>
        protected override void setTypedViewReference(IView view)
        {
            _view = view as WinFormView;
            
            (_view as frmOGLDesigner).panelOGL.Initialize(
                VIEWPORT_TYPE.PERSPECTIVE,
                null,
                this.m_OglVisitor,
                this.m_OglNameVisitor,
                this.m_ClearUpdateVisitor);

            

            r_sc1 = (_view as frmOGLDesigner).sC1;
            this.r_sc1.Initialize(m_drawing);

            ((this.r_workspace as EC4_UI.EC4_Composite_UI_Workspace).Site.getSelectionProvider()).AddSelectionChangedListener(this);
        }
        /// <summary>
        /// Unpacks a positional selection: [0] task name, [1] slab application, [2]
        /// re-initialization flag, [3] loading-case or combination name, [4] a task-specific object
        /// read only for CHECK_LOADS (punching-shear results) and REPORTS (the report). The casts
        /// require this layout; Refresh then redraws for the new task.
        /// </summary>
        public void SelectionChanged(PriveVex.Common.Listeners.SelectionChangedEventArgs args)
        {

            object [] selection = (args.GetSelection() as PriveVex.Common.Listeners.IStructuredSelection).ToArray();
            m_TaskName                =   (string)selection[0];
            m_Init                    =   (bool)selection[2];
            r_SlabApp                 =   (EC4_Slab.EC4SlabApp.EC4SlabApplication)selection[1];
                        
            m_SelectedLCName        =   (string)selection[3];
            if(m_TaskName=="CHECK_LOADS")
            {
                m_Punching_Shear_Results    =   (EC4_Slab.Operation_Objects.Punching_Shear_Result[])selection[4];
            }

            if(m_TaskName=="REPORTS")
            {
                // If the report cast fails, the exception is caught and m_Report keeps its
                // previous value, so the viewer shows the last report that arrived.
                try
                {
                    DevExpress.XtraReports.UI.XtraReport cur_rep = (DevExpress.XtraReports.UI.XtraReport)selection[4];
                    m_Report = cur_rep;

                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                }
            }
            this.Refresh();
        }
        /// <summary>
        /// Order matters here: the selection listener and workspace events are detached before
        /// anything else so no refresh or draw reaches a closing view, and the 3D state is saved
        /// before the view is disposed because SetOGLStateToWorkspace reads the camera through
        /// _view.
        /// </summary>
        protected override void viewClosed()
		{
			// Note that since the controller is associated with the view, when we say "view," we also mean the controller.
			removeViewWidget(_view);
		    
            // Remove lookup to the IWidgetBuilder instance
            _widgetBuilder = null;
            ((this.r_workspace as EC4_UI.EC4_Composite_UI_Workspace).Site.getSelectionProvider()).RemoveSelectionChangedListener(this);
            DetachWorkspaceEvents();
            this.SetOGLStateToWorkspace();
            // Only RESULTS attached the chart handler, so only RESULTS removes it, and this has to
            // happen before _view is cleared because Chart returns null afterwards.
            if(m_TaskName=="RESULTS")
            {
                this.Chart.MouseDown -= new MouseEventHandler(c1Chart1_MouseDown);
            }
			if ( _view != null )
			{
				_view.Dispose();
			    _view = null;
			}
            base.viewClosed();
		}
        /// <summary>
        /// Copies the camera, viewport, axis and name flags, and zoom into a new state object
        /// stored under panelOGLPerspective; any existing entry is removed first so Add does not
        /// hit a duplicate key. Refresh reads it back at the next panel initialization.
        /// </summary>
        private void SetOGLStateToWorkspace()
        {
            if(_view!=null)
            {
                OGLPanelState state         =   new OGLPanelState();
			    state.OGLCamera             =   (_view as frmOGLDesigner).panelOGL.Camera;
			    state.ViewPortType          =   (_view as frmOGLDesigner).panelOGL.GetView();
			    state.DrawAxis              =   (_view as frmOGLDesigner).panelOGL.DrawAxis;
			    state.DrawNames             =   (_view as frmOGLDesigner).panelOGL.DrawNames;
			    state.OrthoZoom             =   (_view as frmOGLDesigner).panelOGL.OrthoZoom;
                if(r_SlabApp.Document.ObserverStateData.ContainsKey("panelOGLPerspective")==true)
                {
                    r_SlabApp.Document.ObserverStateData.Remove("panelOGLPerspective");
                }
                r_SlabApp.Document.ObserverStateData.Add("panelOGLPerspective", state);
            }
        }
        #endregion
        /// <summary>
        /// Converts the click from pixels to Group0 data coordinates, which are in the user's units
        /// because every series was filled through U_I2E, then converts both back to internal units
        /// before asking the workspace to pick at that point.
        /// </summary>
        private void c1Chart1_MouseDown(object sender, MouseEventArgs e)
        {
            double x = 0;
            double y = 0;
            this.Chart.ChartGroups.Group0.CoordToDataCoord(e.X, e.Y, ref x, ref y);
            
            r_workspace.PickInChart(CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)x),
                                    CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (float)y));
            
        }

        /// <summary>
        /// Brings the saved 3D view state in ObserverStateData up to date before the document is
        /// saved.
        /// </summary>
        private void r_workspace_BeforeSaveEvent(object sender, EventArgs e)
        {
            this.SetOGLStateToWorkspace();
        }
	}//End of Class
}//End of Namespace
