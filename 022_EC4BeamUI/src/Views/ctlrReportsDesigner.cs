/*
 * Drives a drawing-surface view for the beam workspace. The constructor subscribes to five
 * workspace notifications and creates the GDIDrawing, and setViewDataBindings hands that drawing
 * to the view's surface container. After that, add, remove, select and modify notifications zoom
 * the surface to its extents, while user commands map to zoom and pan operations. The control also
 * listens to the main workspace's selection provider, keeping the first selected object when it is
 * the beam application and then redrawing. viewClosed detaches both the selection listener and the
 * workspace handlers and disposes the view.
 */
using System;
using System.Windows.Forms;
using PriveVex.Windows.Forms;
using PriveVex.Common.Listeners;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.VectorGraphs.GDIDesigner;

using PriveVex.Framework.ApplicationSystem;
using EC4.BaseTypes;

namespace EC4_Beam_UI.Views
{
	public class ctlrReportsDesigner : ctlrViewBase, ISelectionChangedListener
    {
        private EC4_Beam.EC4BeamApp.EC4BeamApplication r_BeamApp;
        private EC4_Beam_UIWorkspace r_workspace;
        /// <summary>
        /// Created once in the constructor and handed to the surface container in
        /// setViewDataBindings, so the container renders from this drawing.
        /// </summary>
        private GDIDrawing m_drawing = null;
        /// <summary>
        /// Assigned only in setViewDataBindings, so every method that sends a surface command
        /// relies on data binding having run first.
        /// </summary>
        private SurfaceContainer r_sc1;

        public ctlrReportsDesigner()
        {
            // Looks up the workspace by its registered name, unlike setTypedViewReference and
            // viewClosed, which take the main workspace for the selection provider.
            r_workspace = (EC4_Beam_UIWorkspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetWorkspace("EC4_Beam_UI");

            r_workspace.NotifyOpenCalled += new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled += new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled += new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled += new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled += new EventHandler(pNotifyModifiedCalled);

            m_drawing = new GDIDrawing();
        }

        ~ctlrReportsDesigner()
        {
            // Removing a freshly built delegate works because delegates compare equal by target
            // and method; removing one that is no longer attached, as after viewClosed, does
            // nothing.
            r_workspace.NotifyOpenCalled -= new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled -= new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled -= new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled -= new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled -= new EventHandler(pNotifyModifiedCalled);
        }

        private void Paint()
        {
            // Repaints at the current zoom, unlike RefreshView, which refits the view.
            r_sc1.CommandExec(SurfaceCommandType.REDRAW);
        }

        /// <summary>
        /// Opening a workspace triggers no surface update here.
        /// </summary>
        private void pNotifyOpenCalled(object sender, EventArgs args)
        {
        }

        private void pNotifyAddedCalled(object sender, EventArgs args)
        {
            this.RefreshView();
        }

        private void pNotifyRemovedCalled(object sender, EventArgs args)
        {
            this.RefreshView();
        }

        private void pNotifySelectedCalled(object sender, EventArgs args)
        {
            this.RefreshView();
        }

        private void pNotifyModifiedCalled(object sender, EventArgs args)
        {
            this.RefreshView();
        }

        private void RefreshView()
        {
            // Every workspace change except open ends here, fitting the whole drawing into the
            // surface rather than only repainting it.
            r_sc1.CommandExec(SurfaceCommandType.ZOOM_EXTENTS );
        }

        /// <summary>
        /// Maps particlular commands to a method that will be executed when control receives an event
        /// </summary>
        /// <param name="view"></param>
        protected override void setCommands(IView view)
        {
        }

        protected override void setTypedViewReference(IView view)
        {
            _view = (WinFormView)view;
            EC4_Beam_UIWorkspace _Workspace = (EC4_Beam_UIWorkspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            // The matching removal of this listener is in viewClosed.
            _Workspace.Site.getSelectionProvider().AddSelectionChangedListener(this);
        }


        protected override void setViewDataBindings(IView view)
        {
            _view = (WinFormView)view;
            // Takes the surface container from the view, so the view passed in must be a
            // frmSectionTypeDesigner or the cast throws.
            this.r_sc1 = ((frmSectionTypeDesigner)_view).sC1;

            r_sc1.Initialize(m_drawing);
        }

        public override void ExecuteCommand(Control control, ICommand command)
        {
            // The base class handles the command first; any request not listed below gets no
            // further action from this override.
            base.ExecuteCommand(control, command);
            switch (command.Request)
            {
                // Zoom Commands
                case "ZoomIn": r_sc1.CommandExec(SurfaceCommandType.ZOOM_IN); break;
                case "ZoomOut": r_sc1.CommandExec(SurfaceCommandType.ZOOM_OUT); break;
                case "ZoomExtents": r_sc1.CommandExec(SurfaceCommandType.ZOOM_EXTENTS); break;
                case "ZoomWindow": r_sc1.CommandExec(SurfaceCommandType.ZOOM_WINDOW); break;
                case "Pan": r_sc1.CommandExec(SurfaceCommandType.PAN); break ;
            }

        }

        public void SelectionChanged(SelectionChangedEventArgs args)
        {
            // Expects the first selected object to be the beam application. An empty selection
            // or any other object is ignored.
            object[] selObjects = ((IStructuredSelection)args.GetSelection()).ToArray();
            if (selObjects.Length == 0 || !(selObjects[0] is EC4_Beam.EC4BeamApp.EC4BeamApplication))
                return;
            // Kept as a field, while the redraw below uses only the surface's own drawing.
            r_BeamApp = (EC4_Beam.EC4BeamApp.EC4BeamApplication)selObjects[0];

            this.Paint();
        }


        protected override void viewClosed()
        {
            base.removeViewWidget(_view);
            _widgetBuilder = null;
            EC4_Beam_UIWorkspace _Workspace = (EC4_Beam_UIWorkspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            // Uses the same main workspace as setTypedViewReference, so the listener added there
            // is the one removed.
            _Workspace.Site.getSelectionProvider().RemoveSelectionChangedListener(this);

            r_workspace.NotifyOpenCalled -= new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled -= new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled -= new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled -= new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled -= new EventHandler(pNotifyModifiedCalled);

            if (_view != null)
            {
                // Disposing and then clearing _view keeps a second close from disposing it again.
                _view.Dispose();
                _view = null;
            }

            base.viewClosed();
        }
    }
}
