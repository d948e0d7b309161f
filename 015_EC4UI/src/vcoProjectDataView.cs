/*
 * Exposes the composite document's project name, description, engineer name and date as bindable
 * properties for a project-data view. Each setter writes through the document, commits through the
 * application's command handler, then raises its change event so bound controls refresh. On undo
 * or redo the object rebinds its view and raises all four events; on open it refreshes its cached
 * workspace and application. The workspace handlers added in the constructor are removed when the
 * view closes or its page changes.
 */
using System;
using PriveVex.Framework.ViewProcess;
using PriveVex.Windows.Forms;
using PriveVex.Framework.ViewProcess;
using Global_Classes;
using EC4_UI;
using EC4_App;
using PriveVex.Framework.ApplicationSystem;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;

namespace EC4_UI
{
	/// <summary>
	/// Summary description for vcoProjectDataView.
	/// </summary>
	public class vcoProjectDataView : PriveVex.Framework.ViewProcess.ViewContextObjectBase
	{
		#region public Events

		/// <summary>
		/// Raised singly after the matching setter commits, and all together by NotifyControls
		/// after undo or redo.
		/// </summary>
		public event EventHandler Project_NameChanged;
		public event EventHandler Project_DescriptionChanged;
		public event EventHandler Engineer_NameChanged;
		public event EventHandler DateChanged;

		#endregion
		#region private fields

		/// <summary>
		/// Converts between DateTime and the string form the document stores for its date.
		/// </summary>
		DateConverter dconv;

		#endregion
		/// <summary>
		/// Cached in the constructor and refreshed by OnBindViewCompleted; Doc resolves through
		/// r_App on every access.
		/// </summary>
		EC4_Composite_UI_Workspace r_workspace;
		EC4CompositeApplication r_App;

		EC4.BaseTypes.Resourcer Res
		{
			get
			{
				return this.r_App.BeamApp.Document.Construction.Mediator.Resources;
			}
		}
		CompositeDocument Doc
		{
			get
			{
				return this.r_App.Document;
			}
		}

		#region public properties
		public string Project_Name
		{
			get
			{
				return this.Doc.Project_Name;
			}
			// The value reaches the document before Commit, and listeners hear of it only after
			// the commit.
			set
			{
				this.Doc.SetProject_Name(value);
				this.r_App.CommandHandler.Commit();
				if (this.Project_NameChanged != null)
					this.Project_NameChanged(this, EventArgs.Empty);
			}
		}
		public string Project_Description
		{
			get
			{
				return this.Doc.Project_Description;
			}
			set
			{
				this.Doc.SetProject_Description(value);
				this.r_App.CommandHandler.Commit();
				if (this.Project_DescriptionChanged != null)
					this.Project_DescriptionChanged(this, EventArgs.Empty);
			}
		}
		public string Engineer_Name
		{
			get
			{
				return this.Doc.Engineer_Name;
			}
			set
			{
				this.Doc.SetEngineer_Name(value);
				this.r_App.CommandHandler.Commit();
				if (this.Engineer_NameChanged != null)
					this.Engineer_NameChanged(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// The getter parses the stored string with dconv; the setter formats it back, then follows
		/// the same commit-then-notify order as the other setters.
		/// </summary>
		public DateTime Date
		{
			get
			{
				return this.dconv.FromInnerStringToDate(this.Doc.Date);
			}
			set
			{
				DateTime date = value;
				string innerStr = this.dconv.FromDateToInnerString(date);
				this.Doc.SetDate(innerStr);
				this.r_App.CommandHandler.Commit();
				if (this.DateChanged != null)
					this.DateChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		public vcoProjectDataView()
		{
			this.dconv = new DateConverter();

			this.r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
			this.r_App = this.r_workspace.App;

			// Attached once per instance and detached in both OnViewClosing and OnViewPageChanged.
			this.r_workspace.NotifyOpenCalled += new EventHandler(this.r_workspace_NotifyOpenCalled);
			this.r_workspace.NotifyUndoCalled += new System.EventHandler(this.pNotifyUndoCalled);
			this.r_workspace.NotifyRedoCalled += new System.EventHandler(this.pNotifyRedoCalled);
		}

		#region load - rebind methods

		public override void Load()
		{
		}

		private void r_workspace_NotifyOpenCalled(object sender, EventArgs e)
		{
			this.OnBindViewCompleted();
		}

		/// <summary>
		/// Load has an empty body, so the refresh comes from Rebind and from NotifyControls raising
		/// every change event.
		/// </summary>
		protected virtual void pNotifyUndoCalled(object sender, System.EventArgs e)
		{
			this.Load();
			this.ViewManager().Rebind();
			this.NotifyControls();
		}

		protected void pNotifyRedoCalled(object sender, System.EventArgs e)
		{
			this.Load();
			this.ViewManager().Rebind();
			this.NotifyControls();
		}

		private void NotifyControls()
		{
			if (this.Project_NameChanged != null)
			{
				this.Project_NameChanged(this, EventArgs.Empty);
			}
			if (this.Project_DescriptionChanged != null)
			{
				this.Project_DescriptionChanged(this, EventArgs.Empty);
			}
			if (this.Engineer_NameChanged != null)
			{
				this.Engineer_NameChanged(this, EventArgs.Empty);
			}
			if (this.DateChanged != null)
			{
				this.DateChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		protected override void OnViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			base.OnViewClosing(sender, e);

			// Removing a handler that is no longer attached does nothing, so a page change
			// followed by closing does not fail.
			this.r_workspace.NotifyOpenCalled -= new System.EventHandler(this.r_workspace_NotifyOpenCalled);
			this.r_workspace.NotifyUndoCalled -= new System.EventHandler(this.pNotifyUndoCalled);
			this.r_workspace.NotifyRedoCalled -= new System.EventHandler(this.pNotifyRedoCalled);
		}

		protected override void OnViewPageChanged(object sender, PriveVex.UIToolkit.UICommon.ViewEventArgs e)
		{
			base.OnViewPageChanged(sender, e);

			// Same detach as OnViewClosing, so leaving the page stops open, undo and redo
			// notifications for this object.
			this.r_workspace.NotifyOpenCalled -= new System.EventHandler(this.r_workspace_NotifyOpenCalled);
			this.r_workspace.NotifyUndoCalled -= new System.EventHandler(this.pNotifyUndoCalled);
			this.r_workspace.NotifyRedoCalled -= new System.EventHandler(this.pNotifyRedoCalled);
		}
	
		#region Indexer del.

		/// <summary>
		/// Re-fetches the main workspace and its App so later reads of Doc and Res go through the
		/// current application object.
		/// </summary>
		public override void OnBindViewCompleted()
		{
			this.r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
			this.r_App = this.r_workspace.App;
		
		}

		public override bool ApplyFilter()
		{
			return true;
		}

		protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
		{

		}
		#endregion
		#region base.Methods

		public override void Load(object key)
		{

		}

		public override void Save()
		{

		}
		#endregion


	}
}
