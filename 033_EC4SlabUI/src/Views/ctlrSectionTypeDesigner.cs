/*
 * Draws a cross-section of a slab section type on a vector graphics surface: a concrete block 1000
 * units wide, a repeated sheet profile, and a horizontal line for each non-zero reinforcement
 * position. A selection change supplies the slab application and a key into its sections, and
 * Paint rebuilds the drawing from that section type; bindViewCompleted triggers the first paint.
 * ClearDrawing and RefreshDrawing bracket each rebuild by saving and restoring the drawing's zoom
 * rectangle, while workspace notifications only refresh. The surface is fetched in
 * setTypedViewReference and nulled in viewClosed, which also detaches the workspace and selection
 * handlers.
 */
using System;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.VectorGraphs.GDIDesigner;
using System.Drawing;
using PriveVex.Common.Listeners;
using EC4.BaseTypes;
using EC4_Slab.EC4SlabApp;
using EC4_UI;
using System.Windows.Forms;


namespace EC4_Slab_UI.Views
{
    /// <summary>
    /// ctlrSectionTypeDesigner is the section type page controller. 
    /// </summary>
    public class ctlrSectionTypeDesigner : PriveVex.Windows.Forms.ctlrViewBase, ISelectionChangedListener
    {
        /// <summary>
        /// Set on each selection change and used only to look up the section type.
        /// </summary>
        private EC4SlabApplication r_SlabApp;
        /// <summary>
        /// The section type being drawn. While it is null, Paint skips the geometry and the
        /// refresh.
        /// </summary>
        private EC4_Slab.Construction_Data_Structure.Section.SectionType r_SectionType;
        private EC4_Composite_UI_Workspace r_workspace;

        private SurfaceContainer r_sc1;
        /// <summary>
        /// Zoom rectangle saved by ClearDrawing and written back by RefreshDrawing, so the user's
        /// zoom and pan survive a redraw.
        /// </summary>
        private RectangleF r_Rect;
        private GDIDrawing m_drawing = null;                   // Drawing for the section view

        /// <summary>
        /// The workspace handlers attached here are removed again in viewClosed.
        /// </summary>
        public ctlrSectionTypeDesigner()
        {
            r_workspace = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            r_workspace.NotifyOpenCalled += new System.EventHandler(this.pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled += new System.EventHandler(this.pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled += new System.EventHandler(this.pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled += new System.EventHandler(this.pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled += new System.EventHandler(this.pNotifyModifiedCalled);
            m_drawing = new GDIDrawing();
        }

        /// <summary>
        /// ClearDrawing must run first so it captures the current zoom before new entities are
        /// added. The geometry and the refresh run only when a section type is selected.
        /// </summary>
        private void Paint()
        {
            ClearDrawing();

            if (r_SectionType != null)
            {
                DrawSectionProfile();
                RefreshDrawing();
            }
        }

        /// <summary>
        /// x is centred on 0 and depths are negated. With ConcreteHeight 200 and ISheet_H 60, the
        /// concrete polyline runs (-500,-200), (500,-200), (500,-60), (-500,-60) and back to the
        /// first point.
        /// </summary>
        private void DrawSectionProfile()
        {
            float bconc = 1000;
            float ioffset = 0; // center concrete at 0,0
            float[] x = new float[5];
            float[] y = new float[5];

            //Concrete domain
            float dShear = (float)r_SectionType.ConcreteHeight;
            float paraWidth = (float)r_SectionType.ISheet_H;
            x[0] = -bconc / 2.0F + ioffset;
            y[0] = -dShear;
            x[1] = bconc / 2.0F + ioffset;
            y[1] = -dShear;
            x[2] = bconc / 2.0F + ioffset;
            y[2] = -paraWidth;
            x[3] = -bconc / 2.0F + ioffset;
            y[3] = -paraWidth;
            // Repeating the first point closes the five-point polyline.
            x[4] = x[0];
            y[4] = y[0];

            GDIPolyLine concA3 = new GDIPolyLine(x, y, 1.0f, Color.Black, System.Drawing.Drawing2D.DashStyle.Solid, Color.Gray);
            m_drawing.Add(concA3);

            // The sheet entities are added after the concrete polyline and before the
            // reinforcement lines.
            DrawLongIS(bconc, ioffset); // Local z axis at concrete center top...

            // A position of exactly 0 means no line. Each line sits at y = -ConcreteHeight +
            // position, so a height of 200 and ArmatureT1Pos 30 give y = -170 across the full 1000
            // width.
            if (r_SectionType.ArmatureT1Pos != 0)
            {
                GDILine rebarT1 = new GDILine(-bconc / 2.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.ArmatureT1Pos), bconc / 2.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.ArmatureT1Pos), 3.0f, Color.Red, System.Drawing.Drawing2D.DashStyle.Solid);
                m_drawing.Add(rebarT1);
            }
            if (r_SectionType.ArmatureT2Pos != 0)
            {
                GDILine rebarT2 = new GDILine(-bconc / 2.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.ArmatureT2Pos), bconc / 2.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.ArmatureT2Pos), 3.0f, Color.Red, System.Drawing.Drawing2D.DashStyle.Solid);
                m_drawing.Add(rebarT2);
            }
            // Armature1 and Armature2 lines span only the middle two-thirds, x from -333.3 to
            // 333.3, and are dashed, unlike the full-width T1, T2 and Armature3 lines.
            if (r_SectionType.Armature1Pos != 0)
            {
                GDILine rebarS1a = new GDILine(-bconc / 3.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.Armature1Pos), bconc / 3.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.Armature1Pos), 10.0f, Color.Black, System.Drawing.Drawing2D.DashStyle.Dash);
                m_drawing.Add(rebarS1a);
            }
            if (r_SectionType.Armature2Pos != 0)
            {
                GDILine rebarS1b = new GDILine(-bconc / 3.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.Armature2Pos), bconc / 3.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.Armature2Pos), 10.0f, Color.Black, System.Drawing.Drawing2D.DashStyle.Dash);
                m_drawing.Add(rebarS1b);
            }
            if (r_SectionType.Armature3Pos != 0)
            {
                GDILine rebarS2 = new GDILine(-bconc / 2.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.Armature3Pos), bconc / 2.0F + ioffset, (float)(-r_SectionType.ConcreteHeight + r_SectionType.Armature3Pos), 3.0f, Color.Green, System.Drawing.Drawing2D.DashStyle.Solid);
                m_drawing.Add(rebarS2);
            }
        }

        // Longditudinal edge beam with transtiffeners...
        private void DrawLongIS(float width, float offset)
        {
            // X/Y receive a ten-point band around the sheet centreline, X2/Y2 a four-point infill
            // between webs, and X3/Y3 an edge infill. Each shape is built once and then cloned.
            float[] X = new float[10];
            float[] Y = new float[10];
            float[] X2 = new float[4];
            float[] Y2 = new float[4];

            float[] X3 = new float[4];
            float[] Y3 = new float[4];

            float myWidth = width;
            float ConcHeight = (float)r_SectionType.ConcreteHeight;
            float SheetHeight = (float)r_SectionType.ISheet_H;
            float ISheetThick = (float)r_SectionType.ISheet_t;

            float dTop = (float)r_SectionType.ISheet_H;
            float tTop = (float)r_SectionType.ISheet_t;
            float bWebE = (float)r_SectionType.ISheet_bwe;
            float bWebC = (float)r_SectionType.ISheet_bwc;
            float tWeb = (float)r_SectionType.ISheet_tw;

            // M holds the centreline of one repeat: up to the web top, across it, down, then flat
            // over bWebC. With bWebE 40, tWeb 10, dTop 60 and bWebC 100, M is (0,0), (15,60),
            // (25,60), (40,0), (140,0).
            float[,] M = new float[5, 2];
            M[0, 0] = 0; M[0, 1] = 0;
            M[1, 0] = (bWebE - tWeb) / 2; M[1, 1] = dTop;
            M[2, 0] = (bWebE - tWeb) / 2 + tWeb; M[2, 1] = dTop;
            M[3, 0] = bWebE; M[3, 1] = 0;
            M[4, 0] = bWebE + bWebC; M[4, 1] = 0;

            // Offset vectors for the rising segment and the top segment, each computed with
            // thickness tTop; elements 0 and 1 are used as x and y shifts. The third point passed
            // for Inew1 is (M[4,0] - bWebE - 2*bWebC, 0), which is (-100,0) in the example.
            float[] Inew1 = ElleDor.MelrezoMath.GetOffsetVector(M[0, 0], M[0, 1], M[1, 0], M[1, 1], M[4, 0] - (bWebE + 2 * bWebC), M[4, 1], tTop);
            float[] Inew2 = ElleDor.MelrezoMath.GetOffsetVector(M[1, 0], M[1, 1], M[2, 0], M[2, 1], M[0, 0], M[0, 1], tTop);

            // Points 0 to 4 follow the centreline shifted by the offset one way, and points 5 to 9
            // return along it shifted the other way, so the band encloses the centreline. Each y
            // becomes -(M y + tTop/2 ± offset); for example, M y 60, tTop 1 and a zero offset give
            // -60.5.
            X[0] = M[0, 0] + Inew1[0]; Y[0] = -(M[0, 1] - (0 - tTop / 2) + Inew1[1]);
            X[1] = M[1, 0] - Inew2[0]; Y[1] = -(M[1, 1] - (0 - tTop / 2) + Inew2[1]);
            X[2] = M[2, 0] + Inew2[0]; Y[2] = -(M[2, 1] - (0 - tTop / 2) + Inew2[1]);
            X[3] = M[3, 0] - Inew1[0]; Y[3] = -(M[3, 1] - (0 - tTop / 2) + Inew1[1]);
            X[4] = M[4, 0] + Inew1[0]; Y[4] = -(M[4, 1] - (0 - tTop / 2) + Inew1[1]);
            X[5] = M[4, 0] - Inew1[0]; Y[5] = -(M[4, 1] - (0 - tTop / 2) - Inew1[1]);
            X[6] = M[3, 0] + Inew1[0]; Y[6] = -(M[3, 1] - (0 - tTop / 2) - Inew1[1]);
            X[7] = M[2, 0] - Inew2[0]; Y[7] = -(M[2, 1] - (0 - tTop / 2) - Inew2[1]);
            X[8] = M[1, 0] + Inew2[0]; Y[8] = -(M[1, 1] - (0 - tTop / 2) - Inew2[1]);
            X[9] = M[0, 0] - Inew1[0]; Y[9] = -(M[0, 1] - (0 - tTop / 2) - Inew1[1]);

            // The infill quadrilateral reuses band points. X2[1] is point 1 moved one pitch (bWebE
            // + bWebC) to the right.
            X2[0] = X[2]; Y2[0] = Y[2];
            X2[1] = X[1] + bWebE + bWebC; Y2[1] = Y[1];
            X2[2] = X[4]; Y2[2] = Y[4];
            X2[3] = X[3]; Y2[3] = Y[3];

            // When bWebE exceeds tWeb, the edge infill X3 is filled in. Otherwise push = (bWebE -
            // tWeb)/2 is zero or negative and X3 stays all zeros.
            float push = 0; //Distance between left concrete edge and start of web
            if (bWebE - tWeb > 0)
            {
                X3[0] = 0; Y3[0] = -(dTop + tTop);
                X3[1] = (bWebE - tWeb) / 2; Y3[1] = -(dTop + tTop);
                X3[2] = 0; Y3[2] = 0;
                X3[3] = 0; Y3[3] = 0;
            }
            else
            {
                push = (bWebE - tWeb) / 2;
            }

            float ConcAlen = width;
            float myOffsetX;
            float myOffsetY;
            myOffsetY = 0;
            // Shifts every copy so the first repeat starts at the left concrete edge. Width 1000
            // with push 0 gives -500; a push of -5 gives -495.
            myOffsetX = -(ConcAlen / 2) - push;

            // The pitch of one repeat, used as the loop step below.
            float ISl_c1 = (float)(r_SectionType.ISheet_bwe + r_SectionType.ISheet_bwc);

            // Outer edges
            GDIPolyLine LIS_concA0 = new GDIPolyLine(X3, Y3, 0.0f, Color.Transparent, System.Drawing.Drawing2D.DashStyle.Solid, Color.Gray);
            // Only the clones are added and moved. LIS_concA1 stays unmoved as the template for
            // the infill copies, while the web copies are cloned from the already moved
            // LIS_concA2b.
            GDIPolyLine LIS_concA0b = (GDIPolyLine)LIS_concA0.Clone();
            m_drawing.Add(LIS_concA0b);
            LIS_concA0b.Move(myOffsetX + offset, myOffsetY);

            GDIPolyLine LIS_concA1 = new GDIPolyLine(X2, Y2, 0.0f, Color.Transparent, System.Drawing.Drawing2D.DashStyle.Solid, Color.Gray);
            GDIPolyLine LIS_concA1b = (GDIPolyLine)LIS_concA1.Clone();
            m_drawing.Add(LIS_concA1b);
            LIS_concA1b.Move(myOffsetX + offset, myOffsetY);

            GDIPolyLine LIS_concA2 = new GDIPolyLine(X, Y, 1.0f, Color.Black, System.Drawing.Drawing2D.DashStyle.Solid, Color.Green);
            GDIPolyLine LIS_concA2b = (GDIPolyLine)LIS_concA2.Clone();
            m_drawing.Add(LIS_concA2b);
            LIS_concA2b.Move(myOffsetX + offset, myOffsetY);

            // Transtiffeners
            float MyOffset = 0;

            // A zero pitch is excluded because the loop would never advance.
            if (ISl_c1 != 0)
            {
                // The loop stops two pitches short of the width. Width 1000 and pitch 140 give a
                // limit of 720, so i = 0, 140, ..., 700 and six extra copies land at offsets 140
                // to 840.
                for (double i = 0; i < width - ISl_c1 * 2; i += ISl_c1)
                {
                    MyOffset = MyOffset + ISl_c1;

                    // Outer Transtiffener
                    GDIPolyLine LIS_concT1 = (GDIPolyLine)LIS_concA1.Clone();
                    m_drawing.Add(LIS_concT1);
                    // This copy comes from the unmoved template, so it needs MyOffset plus the
                    // full edge shift.
                    LIS_concT1.Move(MyOffset + myOffsetX + offset, myOffsetY);

                    // Web
                    GDIPolyLine LIS_concT2 = (GDIPolyLine)LIS_concA2b.Clone();
                    m_drawing.Add(LIS_concT2);
                    // LIS_concA2b already carries myOffsetX + offset, so only MyOffset is added,
                    // which puts both copies in the same repeat.
                    LIS_concT2.Move(MyOffset, myOffsetY);

                }
            }

        }

        /// <summary>
        /// Saves the drawing's current zoom rectangle into r_Rect and issues a draw. Does nothing
        /// while r_sc1 is null, that is, before binding or after close.
        /// </summary>
        private void ClearDrawing()
        {
            if (r_sc1 != null)
            {
                r_Rect = m_drawing.ZoomC;
                r_sc1.CommandExec(SurfaceCommandType.crDraw);
            }
        }

        /// <summary>
        /// Restores the zoom rectangle saved by ClearDrawing, then refreshes, so a rebuilt profile
        /// keeps the current view. Skipped while no surface is bound.
        /// </summary>
        private void RefreshDrawing()
        {
            if (r_sc1 != null)
            {
                m_drawing.ZoomC = r_Rect;
                r_sc1.CommandExec(SurfaceCommandType.crRefresh);
            }
        }

        #region Event Receivers

        private void pNotifyOpenCalled(object sender, System.EventArgs args)
        {
        }

        /// <summary>
        /// Workspace changes only refresh the current drawing. The geometry is rebuilt only on a
        /// selection change or in bindViewCompleted.
        /// </summary>
        private void pNotifyAddedCalled(object sender, System.EventArgs args)
        {
            RefreshDrawing();
        }

        private void pNotifyRemovedCalled(object sender, System.EventArgs args)
        {
            RefreshDrawing();
        }

        private void pNotifySelectedCalled(object sender, System.EventArgs args)
        {
            RefreshDrawing();
        }

        private void pNotifyModifiedCalled(object sender, System.EventArgs args)
        {
            RefreshDrawing();
        }

        #endregion

        protected override void setCommands(IView view)
        {
        }

        /// <summary>
        /// The surface is taken and initialized here, so it exists before bindViewCompleted paints.
        /// The cast requires the view to be a frmSectionTypeDesigner.
        /// </summary>
        protected override void setTypedViewReference(IView view)
        {
            _view = view as WinFormView;
            ((EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().AddSelectionChangedListener(this);

            r_sc1 = ((frmSectionTypeDesigner)_view).sC1;
            r_sc1.Initialize(m_drawing);
        }

        protected override void setViewDataBindings(IView view)
        {
        }

        /// <summary>
        /// After the base handling, the request string picks a surface command. ZoomExtents is
        /// served by a refresh, and any other request does nothing more.
        /// </summary>
        public override void ExecuteCommand(Control control, PriveVex.UIToolkit.UICommon.Commands.ICommand command)
        {
            base.ExecuteCommand(control, command);

            switch (command.Request)
            {
                case "ZoomIn":
                    r_sc1.CommandExec(SurfaceCommandType.crZoomIn);
                    break;
                case "ZoomOut":
                    r_sc1.CommandExec(SurfaceCommandType.crZoomOut);
                    break;
                case "ZoomExtents":
                    r_sc1.CommandExec(SurfaceCommandType.crRefresh);
                    break;
                case "ZoomWindow":
                    r_sc1.CommandExec(SurfaceCommandType.crZoomWindow);
                    break;
                case "Pan":
                    r_sc1.CommandExec(SurfaceCommandType.crPan);
                    break;
            }
        }

        /// <summary>
        /// Takes the selected section type and redraws its profile
        /// </summary>
        public void SelectionChanged(PriveVex.Common.Listeners.SelectionChangedEventArgs args)
        {
            // Element 0 must be the slab application and element 1 a string key into its Sections;
            // otherwise a cast or index error is thrown before Paint.
            object[] temp = ((IStructuredSelection)args.GetSelection()).ToArray();
            r_SlabApp = (EC4SlabApplication)temp[0];
            r_SectionType = (EC4_Slab.Construction_Data_Structure.Section.SectionType)r_SlabApp.Document.Construction.Sections[(string)temp[1]];
            Paint();
        }

        protected override void bindViewCompleted()
        {
            base.bindViewCompleted();
            // Pending window messages are processed before the first Paint, and the form is then
            // invalidated so it repaints.
            System.Windows.Forms.Application.DoEvents();
            Paint();
            _view.Invalidate();
        }

        protected override void viewClosed()
        {
            // untag widgets in View
            this.removeViewWidget(_view);
            _widgetBuilder = null;

            // Clearing the surface first turns ClearDrawing and RefreshDrawing into no-ops for any
            // notification that arrives during close.
            r_sc1 = null;

            ((EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().RemoveSelectionChangedListener(this);
            // A new delegate built from the same method and instance compares equal to the
            // attached one, so each -= removes the constructor's handler.
            r_workspace.NotifyOpenCalled -= new System.EventHandler(this.pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled -= new System.EventHandler(this.pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled -= new System.EventHandler(this.pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled -= new System.EventHandler(this.pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled -= new System.EventHandler(this.pNotifyModifiedCalled);

            if (_view != null)
            {
                _view.Dispose();
                _view = null;
            }

            base.viewClosed();
        }

    } // Class Define
} // namespace Define
