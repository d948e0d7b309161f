using System;
using System.Drawing;
using System.Windows.Forms;
using Global_Classes;
using EC4;
using EC4_UI;
using EC4_UI.Events;
using EC4.BaseTypes;
using EC4.Column.FW_UI;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;
using PriveVex.Windows.Forms;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.Framework.ApplicationSystem;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.VectorGraphs.GDIDesigner;

using PriveVex.Common.Listeners;
using PriveVex.Framework.ApplicationSystem.ApplicationManager;

namespace EC4_Column_UI.Views{
    /***************************************************************************/
    //  CLASS:  ctlrSectionTypeDesigner
    /***************************************************************************/
    public class ctlrSectionTypeDesigner:PriveVex.Windows.Forms.ctlrViewBase, PriveVex.Common.Listeners.ISelectionChangedListener{

        /// <summary>EC4 Column Application Reference</summary>
        private EC4ColumnApplication r_ColumnApp;

        /// <summary>EC4 Composite Dll Application workspace</summary>
        private EC4_Composite_UI_Workspace r_workspace;

        /// <summary>Drawing host of the column cross section</summary>
        private SurfaceContainer r_sc1;

        /// <summary>Drawing rectangle</summary>
        private RectangleF r_Rect;

        /// <summary>
        /// Casts the application's construction; valid only after SelectionChanged has set
        /// r_ColumnApp, since it is null until the first selection.
        /// </summary>
        private Construction Construction { get { return (Construction)r_ColumnApp.Document.Construction; } }

        /// <summary>Drawing delegation class for the Section Profile Drawing</summary>
        private ColumnSectionTypeDrawing m_drawing = null;

        #region Public Properties

        //---------------------------------------------------------------------
        /// <summary>
        /// Constructor method for the section type designer
        /// </summary>
        public ctlrSectionTypeDesigner() {

            // EC4 Application Reference
            r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();

            //Attach event listeners
            r_workspace.NotifyOpenCalled += new EventHandler( pNotifyOpenCalled );
            r_workspace.NotifyAddedCalled += new EventHandler( pNotifyAddedCalled );
            r_workspace.NotifyRemovedCalled += new EventHandler( pNotifyRemovedCalled );
            r_workspace.NotifySelectedCalled += new EventHandler( pNotifySelectedCalled );
            r_workspace.NotifyModifiedCalled += new EventHandler( pNotifyModifiedCalled );

            // The drawing helper is created before any view exists, so ClearDrawing and
            // RefreshDrawing do nothing until setTypedViewReference assigns r_sc1.
            m_drawing = new EC4.Column.FW_UI.ColumnSectionTypeDrawing(new Resourcer());
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Repaint the cross section
        /// </summary>
        private void Paint() {
            // Clearing first stores the current zoom rectangle in r_Rect, so the redraw below can
            // put it back instead of losing the user's zoom and pan.
            ClearDrawing();

            // With no section type selected the surface stays cleared and no zoom is restored.
            if (m_drawing.SectionType != null) {
                m_drawing.DrawSectionProfile();
                RefreshDrawing();
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Clear the cross-section Drawing and keep the boundary rectangle
        /// </summary>
        private void ClearDrawing() {
            if (r_sc1 != null) {
                // Keep the zoom rectangle before the clear, which may reset it; RefreshDrawing
                // writes it back.
                r_Rect = m_drawing.GDIDrawing.ZoomC;
                r_sc1.CommandExec(SurfaceCommandType.Clear);
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Refresh the cross-section Drawing and keep the boundary rectangle
        /// </summary>
        private void RefreshDrawing() {
            if (r_sc1 != null) {
                // Restores the rectangle saved by ClearDrawing, then runs ZoomExtent against it;
                // this pair relies on ClearDrawing having run first in the same repaint.
                m_drawing.GDIDrawing.ZoomC = r_Rect;
                r_sc1.CommandExec(SurfaceCommandType.ZoomExtent);
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Handles the event topic OpenCalled; nothing is repainted
        /// </summary>
        private void pNotifyOpenCalled(object sender, EventArgs args) {
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Repaint when the event topic AddedCalled is raised
        /// </summary>
        private void pNotifyAddedCalled(object sender, EventArgs args) {
            // Only refreshes the surface with the last saved rectangle; the profile is not redrawn
            // here.
            RefreshDrawing();
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Repaint when the event topic RemovedCalled is raised
        /// </summary>
        private void pNotifyRemovedCalled(object sender, EventArgs args) {
            RefreshDrawing();
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Repaint when the event topic SelectedCalled is raised
        /// </summary>
        private void pNotifySelectedCalled(object sender, EventArgs args) {
            RefreshDrawing();
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Repaint when the event topic ModifiedCalled is raised
        /// </summary>
        private void pNotifyModifiedCalled(object sender, EventArgs args) {
            RefreshDrawing();
        }

        #endregion

        #region Public Methods

        // From Interface//////////////////////////////////////////////////////////

        /// <summary>
        ///  implement set commands for view
        /// </summary>
        protected override void setCommands(IView view) { }

        //---------------------------------------------------------------------
        /// <summary>
        /// implement set view references for the section type designer view
        /// </summary>
        protected override void setTypedViewReference(IView view) {
            // Assigns the base-class view field; the cast requires the view to be a WinFormView.
            _view = (WinFormView)view;

            //Add as a Selection Change Client
            ((EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().AddSelectionChangedListener(this);

            // The view must be a frmSectionTypeDesigner; the surface is bound to the drawing's GDI
            // context here, which enables the zoom and clear commands.
            r_sc1 = ((frmSectionTypeDesigner)_view).sC1;
            r_sc1.Initialize(m_drawing.GDIDrawing);
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// implement bind view data for the section type designer view
        /// </summary>
        protected override void setViewDataBindings(IView view) {}

        //---------------------------------------------------------------------
        /// <summary>
        /// Execution method
        /// </summary>
        /// <param name="control"></param>
        /// <param name="command"></param>
        public override void ExecuteCommand(System.Windows.Forms.Control control, ICommand command) {
            // The base runs first; requests it does not know fall through to the switch below, and
            // unknown requests are ignored.
            base.ExecuteCommand(control, command);

            switch(command.Request) {
                case "ZoomIn":
                    // r_sc1 is null before the view is bound and after it is closed, so zoom and
                    // pan commands need a bound view.
                    r_sc1.CommandExec(SurfaceCommandType.ZoomIn);
                    break;
                case "ZoomOut":
                    r_sc1.CommandExec(SurfaceCommandType.ZoomOut);
                    break;
                case "ZoomExtents":
                    r_sc1.CommandExec(SurfaceCommandType.ZoomExtent);
                    break;
                case "ZoomWindow":
                    r_sc1.CommandExec(SurfaceCommandType.Zoom);
                    break;
                case "Pan":
                    r_sc1.CommandExec(SurfaceCommandType.Pan);
                    break;
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Draw the section type of the current selection
        /// </summary>
        /// <param name="args"></param>
        public void SelectionChanged(SelectionChangedEventArgs args) {
            // The selection is expected to hold the column application at index 0 and the section
            // key at index 1; a shorter array or other types throw here.
            object[] sel = ((IStructuredSelection)args.GetSelection()).ToArray();
            r_ColumnApp = (EC4ColumnApplication)sel[0];
            // Looks up the section by its string key in the construction of the application just
            // taken from the selection, so r_ColumnApp must be set first.
            m_drawing.SectionType = (SectionType)Construction.Sections[(string)sel[1]];
                        
            Paint();
        }

        #endregion
        #region Private Methods

        //---------------------------------------------------------------------
        /// <summary>
        /// Complete the bind process
        /// </summary>
        protected override void bindViewCompleted() {
            base.bindViewCompleted();
            // Pumps pending window messages so the surface has its final size before the first
            // paint.
            System.Windows.Forms.Application.DoEvents();
            Paint();
            _view.Invalidate();
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// view cleanup method
        /// </summary>
        protected override void viewClosed() {
            base.removeViewWidget((IView)_view);
            _widgetBuilder = null;
            // Clearing the surface reference turns later Clear/Refresh calls into no-ops if
            // workspace events still arrive during shutdown.
            r_sc1 = null;

            //Remove as a Selection Change Client
            ((EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().RemoveSelectionChangedListener(this);

            // Each removal builds a new delegate for the same instance method, which matches and
            // removes the one added in the constructor.
            r_workspace.NotifyOpenCalled -= new EventHandler( pNotifyOpenCalled );
            r_workspace.NotifyAddedCalled -= new EventHandler( pNotifyAddedCalled );
            r_workspace.NotifyRemovedCalled -= new EventHandler( pNotifyRemovedCalled );
            r_workspace.NotifySelectedCalled -= new EventHandler( pNotifySelectedCalled );
            r_workspace.NotifyModifiedCalled -= new EventHandler( pNotifyModifiedCalled );

            // cleanup the view.
            if (_view != null) {
                // Disposal happens after every listener is detached, so no callback reaches a
                // disposed view.
                _view.Dispose();
                _view = null;
            }
            base.viewClosed();
        }
        #endregion

    }
}
