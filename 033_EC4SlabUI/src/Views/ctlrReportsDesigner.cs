/*
 * Drives a report page view by turning workspace notifications, selection changes and toolbar
 * requests into commands on a graphics surface. The constructor subscribes five workspace handlers
 * and creates the drawing. setTypedViewReference registers for selection changes, and
 * setViewDataBindings fetches the surface and initializes it with the drawing, so r_sc1 can be
 * used only after binding. The added, removed, selected and modified notifications refresh the
 * surface, a selection change stores the chosen application and redraws, and zoom and pan requests
 * go straight to the surface. viewClosed unregisters the selection listener and disposes the view.
 */
using System;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.VectorGraphs.GDIDesigner;
using PriveVex.Common.Listeners;
using EC4.BaseTypes;
using EC4_Slab.EC4SlabApp;
using EC4_UI;
using System.Windows.Forms;


namespace EC4_Slab_UI.Views
{
    /// <summary>
    /// ctlrReportsDesigner is the reports page controller. 
    /// </summary>
    public class ctlrReportsDesigner : PriveVex.Windows.Forms.ctlrViewBase, ISelectionChangedListener
    {
        /// <summary>
        /// Taken from the first element of each new selection and replaced every time the selection
        /// changes.
        /// </summary>
        private EC4SlabApplication r_SlabApp;
        private EC4_Composite_UI_Workspace r_workspace;

        /// <summary>
        /// Null until setViewDataBindings runs, so the refresh handlers, Paint and ExecuteCommand
        /// depend on binding having happened first.
        /// </summary>
        private SurfaceContainer r_sc1;
        /// <summary>
        /// Created once here and handed to the surface at binding, so one drawing instance is kept
        /// for the life of the controller.
        /// </summary>
        private GDIDrawing m_drawing = null;                   // Drawing for the view

        public ctlrReportsDesigner()
        {
            // The handlers are attached as soon as the controller is built, before any view
            // exists.
            r_workspace = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            r_workspace.NotifyOpenCalled += new System.EventHandler(this.pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled += new System.EventHandler(this.pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled += new System.EventHandler(this.pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled += new System.EventHandler(this.pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled += new System.EventHandler(this.pNotifyModifiedCalled);
            m_drawing = new GDIDrawing();
        }
        /// <summary>
        /// Removes the five handlers when the object is finalized. A new delegate built from the
        /// same instance and method compares equal to the attached one, so -= finds and removes it.
        /// </summary>
        ~ctlrReportsDesigner()
        {
            r_workspace.NotifyOpenCalled -= new System.EventHandler(this.pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled -= new System.EventHandler(this.pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled -= new System.EventHandler(this.pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled -= new System.EventHandler(this.pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled -= new System.EventHandler(this.pNotifyModifiedCalled);
        }

        /// <summary>
        /// Asks the surface to draw its drawing; used after a selection change.
        /// </summary>
        private void Paint()
        {
            r_sc1.CommandExec(SurfaceCommandType.crDraw);
        }

        #region Event Receivers

        /// <summary>
        /// Open notifications are received but cause no redraw.
        /// </summary>
        private void pNotifyOpenCalled(object sender, System.EventArgs args)
        {
        }

        private void pNotifyAddedCalled(object sender, System.EventArgs args)
        {
            RefreshView();
        }

        private void pNotifyRemovedCalled(object sender, System.EventArgs args)
        {
            RefreshView();
        }

        private void pNotifySelectedCalled(object sender, System.EventArgs args)
        {
            RefreshView();
        }

        private void pNotifyModifiedCalled(object sender, System.EventArgs args)
        {
            RefreshView();
        }

        #endregion

        /// <summary>
        /// All four remaining notification handlers call this, so any workspace change only
        /// re-renders the existing drawing.
        /// </summary>
        private void RefreshView()
        {
            r_sc1.CommandExec(SurfaceCommandType.crRefresh);
        }

        protected override void setCommands(IView view)
        {
        }

        protected override void setTypedViewReference(IView view)
        {
            _view = view as WinFormView;
            ((EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().AddSelectionChangedListener(this);
        }

        /// <summary>
        /// Runs after the typed reference is set. The view is cast to frmSectionTypeDesigner to
        /// reach its sC1 surface, which is then initialized with m_drawing.
        /// </summary>
        protected override void setViewDataBindings(IView view)
        {
            _view = view as WinFormView;
            r_sc1 = ((frmSectionTypeDesigner)_view).sC1;
            r_sc1.Initialize(m_drawing);
        }

        /// <summary>
        /// Base handling runs first, then the request string picks a surface command. ZoomExtents
        /// is served by a refresh, and unrecognized requests get nothing beyond the base call.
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
        /// Takes the selected application and redraws the view
        /// </summary>
        public void SelectionChanged(PriveVex.Common.Listeners.SelectionChangedEventArgs args)
        {
            // The selection is treated as structured. Element 0 must be the slab application or
            // the cast throws, and an empty array throws IndexOutOfRangeException here.
            object[] temp = ((IStructuredSelection)args.GetSelection()).ToArray();
            r_SlabApp = (EC4SlabApplication)temp[0];
            Paint();
        }

        /// <summary>
        /// Unregisters from the selection provider, disposes the view and clears _view so later
        /// checks see it as gone, then lets the base class finish the close.
        /// </summary>
        protected override void viewClosed()
        {
            // untag widgets in View
            this.removeViewWidget(_view);
            _widgetBuilder = null;

            ((EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().RemoveSelectionChangedListener(this);
            if (_view != null)
            {
                _view.Dispose();
                _view = null;
            }

            base.viewClosed();
        }

    } // Class Define
} // namespace Define
