/*
 * Exposes the project header fields of the beam document (name, description, engineer and date) as
 * bindable properties on a view context object. Each getter reads the document of the beam
 * application taken from the main workspace. Each setter writes through the document's own setter
 * and then commits through the mediator's command handler. Load subscribes to the workspace's
 * open, undo and redo notifications. Open re-reads the cached workspace and application, while
 * undo and redo re-subscribe and rebind the view so it shows the restored values, and closing the
 * view or changing its page detaches those handlers.
 */
using System;
using PriveVex.Framework.ViewProcess;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.Common.Listeners;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.Framework.ApplicationSystem;

using EC4_UI;

namespace EC4_Beam_UI
{
    public class vcoProjectDataView : ViewContextObjectBase
    {
        private EC4_Composite_UI_Workspace r_workspace;
        private EC4_Beam.EC4BeamApp.EC4BeamApplication r_BeamApp;

        private EC4.BaseTypes.Resourcer Res
        {
            // Reached through the application's construction mediator, so it depends on r_BeamApp
            // and its document being set.
            get { return r_BeamApp.Document.Construction.Mediator.Resources; }
        }

        private EC4_Beam.Document Doc
        {
            // Casts the application's document to the beam document type, which carries the
            // project fields read and written below.
            get { return (EC4_Beam.Document)r_BeamApp.Document; }
        }

        public string Project_Name
        {
            get { return Doc.Project_Name; }
            set
            {
                // Every setter takes the same two steps: change the document, then commit through
                // the command handler so the change is recorded.
                Doc.SetProject_Name(value);
                r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
            }
        }

        public string Project_Description
        {
            get { return Doc.Project_Description; }
            set
            {
                Doc.SetProject_Description(value);
                r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
            }
        }

        public string Engineer_Name
        {
            get { return Doc.Engineer_Name; }
            set
            {
                Doc.SetEngineer_Name(value);
                r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
            }
        }

        public string Date
        {
            get { return Doc.Date; }
            set
            {
                Doc.SetDate(value);
                r_BeamApp.Document.Construction.Mediator.CommandHandler.Commit();
            }
        }
        
        public vcoProjectDataView()
        {
            r_workspace = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            // Cached at construction; OnBindViewCompleted replaces both references after each
            // open.
            r_BeamApp = r_workspace.App.BeamApp;
        }

        public override void Load()
        {
            // Removing before adding keeps exactly one subscription per handler, even though Load
            // runs again on every undo and redo.
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
            r_workspace.NotifyUndoCalled -= new EventHandler(this.pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyRedoCalled);
            r_workspace.NotifyOpenCalled += new EventHandler(r_workspace_NotifyOpenCalled);
            r_workspace.NotifyUndoCalled += new EventHandler(this.pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled += new EventHandler(pNotifyRedoCalled);
        }

        private void r_workspace_NotifyOpenCalled(object sender, EventArgs e)
        {
            this.OnBindViewCompleted();
        }

        protected virtual void pNotifyUndoCalled(object sender, EventArgs e)
        {
            // Load re-subscribes without duplicating, then the view manager rebinds so bound
            // controls re-read the restored property values.
            Load();
            this.ViewManager().Rebind();
        }

        protected void pNotifyRedoCalled(object sender, EventArgs e)
        {
            Load();
            this.ViewManager().Rebind();
        }

        protected override void OnViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);
            // The base closing logic runs first, then the three handlers added in Load are
            // detached.
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
            r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyRedoCalled);
        }

        protected override void OnViewPageChanged(object sender, ViewEventArgs  e)
        {
            base.OnViewPageChanged(sender, e);
            r_workspace.NotifyOpenCalled -= new EventHandler(r_workspace_NotifyOpenCalled);
            r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoCalled);
            r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyRedoCalled);
 
        }
        
        public override void OnBindViewCompleted()
        {
            // Re-reads the main workspace and its beam application, so the properties use the
            // application present after an open rather than the one cached by the constructor.
            r_workspace = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            r_BeamApp = r_workspace.App.BeamApp;
        }

        public override bool ApplyFilter()
        {
            // Accepts every row, so no filtering takes place.
            return true;
        }

        protected override void OnPositionChanged(object sender, PriveVex.Framework.ViewProcess.EditViewNewRowEventArgs args)
        {
        }

        public override void Load(object key)
        {
        }

        public override void Save()
        {
        }
    }
}
