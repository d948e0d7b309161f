/*
 * Draws the profile of one beam section type on a vector surface and keeps that view in step with
 * the workspace. The constructor subscribes to five workspace notifications and builds the section
 * drawing. Once the view is typed, the controller listens for selection changes and binds the
 * form's surface to that drawing. A selection supplies the beam application and a section key,
 * which picks the section type and starts a clear, redraw and zoom-to-extents. Most notifications
 * only re-zoom the current drawing, and closing the view removes every subscription made earlier.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// Framework reference(s)
using PriveVex.Common.IO;
using PriveVex.Common.Listeners;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.Framework.ApplicationSystem.ApplicationManager;
using PriveVex.Common;
using PriveVex.Windows.Forms;
using PriveVex.VectorGraphs;
using PriveVex.VectorGraphs.Drawing.Shape;
using PriveVex.VectorGraphs.Drawing;
using PriveVex.VectorGraphs.GraphicsSurface;

using EC4_UI;
using EC4.BaseTypes;
using EC4_Beam;
using Global_Classes;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;
namespace EC4_Beam_UI.Views
{    	
	/// <summary>
	/// Controller of the section type designer view.
	/// </summary>
    public class ctlrSectionTypeDesigner : PriveVex.Windows.Forms.ctlrViewBase, ISelectionChangedListener
    {
        #region "   measurements   "
        /// <summary>
        /// Set only once the typed view is known and reset to null on close; ClearDrawing and
        /// RefreshDrawing do nothing while it is null.
        /// </summary>
        private PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer r_sc1 = null;
        #endregion

        #region "   Constructors  "
        public ctlrSectionTypeDesigner()
        {
            // The workspace is kept so that viewClosed can remove the same five handlers added
            // here.
            r_workspace = (EC4_UI.EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.
                GetMainWorkspace();
            r_workspace.NotifyOpenCalled += new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled += new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled += new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled += new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled += new EventHandler(pNotifyModifiedCalled);

            m_drawing = new EC4.Beam.FW_UI.BeamSectionTypeDrawing(new EC4.BaseTypes.Resourcer());  
        }
        #endregion

        #region "   Variables   "
        /// <summary>
        /// Assigned by SelectionChanged, so Construction can only be read after a selection has
        /// arrived.
        /// </summary>
        EC4_Beam.EC4BeamApp.EC4BeamApplication r_BeamApp = null;
        EC4_UI.EC4_Composite_UI_Workspace r_workspace = null;
        /// <summary>
        /// Holds the surface's zoom rectangle between a clear and the next refresh.
        /// </summary>
        System.Drawing.RectangleF r_Rect = new System.Drawing.RectangleF();
        private EC4_Beam.Construction_Data_Structure.Construction Construction => 
                    (EC4_Beam.Construction_Data_Structure.Construction)r_BeamApp.Document.Construction;
        EC4.Beam.FW_UI.BeamSectionTypeDrawing m_drawing = null;
        #endregion
        #region "   Methods implementation   "
        /// <summary>
        /// Clearing first stores the current zoom rectangle, so the refresh after drawing can
        /// restore it before zooming to extents.
        /// </summary>
        private void Paint()
        {
            ClearDrawing();

            // With no section type selected, the surface is cleared but not refreshed.
            if (m_drawing.SectionType != null) {
                m_drawing.DrawSectionProfile(true);
                // A variable welded section gets a second profile drawn with false, on top of the
                // first one drawn with true.
                if ((m_drawing.SectionType.Type == SECTION_TYPE.WELDED &&
                    m_drawing.SectionType.IsVariable)) {
                    m_drawing.DrawSectionProfile(false);
                }

                RefreshDrawing();
            }
        }

        private void ClearDrawing()
        {
            if (r_sc1 != null) {
                // The zoom rectangle is saved before Clear.
                r_Rect = m_drawing.GDIDrawing.ZoomC;
                r_sc1.CommandExec(SurfaceCommandType.Clear);
            }
        }

        private void RefreshDrawing()
        {
            if (r_sc1 != null) {
                // Puts back the rectangle saved by ClearDrawing before zooming to extents.
                m_drawing.GDIDrawing.ZoomC = r_Rect;
                r_sc1.CommandExec(SurfaceCommandType.ZoomExtents);
            }
        }

        /// <summary>
        /// Opening needs no redraw here; the drawing changes only through SelectionChanged.
        /// </summary>
        void pNotifyOpenCalled(object sender, EventArgs args)
        {
        }

        /// <summary>
        /// Added, removed, selected and modified notifications all re-zoom the existing drawing
        /// without drawing the profile again.
        /// </summary>
        void pNotifyAddedCalled(object sender, EventArgs args)
        {
            RefreshDrawing();
        }

        void pNotifyRemovedCalled(object sender, EventArgs args)
        {
            RefreshDrawing();
        }

        void pNotifySelectedCalled(object sender, EventArgs args)
        {
            RefreshDrawing();
        }

        void pNotifyModifiedCalled(object sender, EventArgs args)
        {
            RefreshDrawing();
        }
        #endregion
        #region "   Methods overriding   "
        /// <summary>
        /// Method to set up the commands and shortcuts to be used by the view.
        /// </summary>
        /// <param name="view">The view that has the commands, shortcuts, menus and toolbar buttons available.</param>
        protected override void setCommands(IView view)
        {
        }

        protected override void setTypedViewReference(IView view)
        {
            _view = (WinFormView)view;

            WorkspaceBase wksp = ApplicationManager.MyApplication.GetMainWorkspace();
            // The controller registers itself with the workspace selection provider, so that
            // SelectionChanged receives the selected section.
            wksp.Site.getSelectionProvider().AddSelectionChangedListener(this);

            // The surface is bound to the drawing's GDI graphics, and from then on surface
            // commands act on the section drawing.
            r_sc1 = ((frmSectionTypeDesigner)_view).sC1;
            r_sc1.Initialize(m_drawing.GDIDrawing);
        }

        protected override void setViewDataBindings(IView view)
        {
        }

        /// <summary>
        /// Execute command invoked from a non-view source. 
        /// </summary>
        /// <param name="control">The control that needs to execute the command.</param>
        /// <param name="command"></param>
        public override void ExecuteCommand(System.Windows.Forms.Control control, ICommand command)
        {
            // The base handling runs first, and then the request string is matched to a surface
            // command.
            base.ExecuteCommand(control, command);

            // A request that matches no case does nothing here.
            switch (command.Request) {
                case "ZoomIn":
                    r_sc1.CommandExec(SurfaceCommandType.ZoomIn);
                    break;

                case "ZoomOut":
                    r_sc1.CommandExec(SurfaceCommandType.ZoomOut);
                    break;

                case "ZoomExtents":
                    r_sc1.CommandExec(SurfaceCommandType.ZoomExtents);
                    break;

                case "ZoomWindow":
                    r_sc1.CommandExec(SurfaceCommandType.ZoomWindow);
                    break;

                case "Pan":
                    r_sc1.CommandExec(SurfaceCommandType.Pan);
                    break;
            }
        }

        /// <summary>
        /// Inorder to catch the selected Construction.
        /// </summary>
        /// <param name="args">SelectionChangedEvents arguments.</param>
        public void SelectionChanged(SelectionChangedEventArgs args)
        {
            // The selection is read as an array: element 0 holds the beam application and element
            // 1 holds the section key.
            IStructuredSelection structSelection = ((IStructuredSelection)(args.GetSelection()));

            object[] arrSelections = structSelection.ToArray();

            // This must be set before the next statement, because Construction reads the document
            // through r_BeamApp.
            r_BeamApp = (EC4_Beam.EC4BeamApp.EC4BeamApplication)arrSelections[0];

            // The string key looks up the section in the construction's Sections, and the result
            // is cast to a section type.
            m_drawing.SectionType = (EC4_Beam.Construction_Data_Structure.Section.SectionType)
                        Construction.Sections[(string)arrSelections[1]];

            Paint();
        }

        /// <summary>
        /// Called once the view's databinding has been completed. 
        /// </summary>
        protected override void bindViewCompleted()
        {
            // DoEvents handles pending window messages before the first paint, and Invalidate then
            // asks the whole view to repaint.
            base.bindViewCompleted();

            //kluge - this can help repaint the controls.
            System.Windows.Forms.Application.DoEvents();

            // If no selection has arrived yet, this only clears the surface.
            Paint();

            _view.Invalidate();
        }

        /// <summary>
        /// Called when the view has been closed.
        /// </summary>
        protected override void viewClosed()
        {
            // The view widget is removed and the surface reference dropped before the
            // subscriptions are undone.
            base.removeViewWidget(_view);
            _widgetBuilder = null;
            // Clearing this means any notification that arrives late skips the surface.
            r_sc1 = null;
            WorkspaceBase wksp = ApplicationManager.MyApplication.GetMainWorkspace();
            // Removes the listener added in setTypedViewReference.
            wksp.Site.getSelectionProvider().RemoveSelectionChangedListener(this);

            // Removes the handlers added in the constructor.
            r_workspace.NotifyOpenCalled -= pNotifyOpenCalled;
            r_workspace.NotifyAddedCalled -= pNotifyAddedCalled;
            r_workspace.NotifyRemovedCalled -= pNotifyRemovedCalled;
            r_workspace.NotifySelectedCalled -= pNotifySelectedCalled;
            r_workspace.NotifyModifiedCalled -= pNotifyModifiedCalled;

            // The view is disposed only if it still exists, and base.viewClosed runs last.
            if (_view != null) {
                _view.Dispose();
                _view = null;
            }

            base.viewClosed();
        }
        #endregion
    }
}
