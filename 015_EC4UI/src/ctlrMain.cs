/*
 * Main-window controller that ties workspace notifications to the status bar and dock panels. When
 * the view is bound it sets the progress view type, writes product and version to the title item
 * and shows the current units. When the view completes it subscribes to the workspace's document
 * events, and when the view closes it detaches them. Those handlers keep the selected-item status
 * text in step with opens, selections, renames, and added or removed sections and sub-roots.
 * Toolbar commands show or hide the toolbox and task list dock windows from their buttons' toggle
 * state, and localized strings come through RM.
 */
using System;
using EC4_UI.Events;
using System.Windows.Forms;
using PriveVex.Framework.ViewProcess;
using Global_Classes;
using PriveVex.Windows.Forms;
using PriveVex.Windows.Forms.Tools;
using DevExpress.XtraBars;
using PriveVex.Framework.ApplicationSystem;
using EC4_UI;
using EC4.BaseTypes;
using EC4_UI;

namespace EC4_UI
{
	/// <summary>
	/// Summary description for ctlrMain.
	/// </summary>
	public class ctlrMain : PriveVex.Windows.Forms.ctlrMainViewBase
	{
		/// <summary>
		/// Workspace fetched by name in the constructor; every handler and the RM property read
		/// through it.
		/// </summary>
		EC4_Composite_UI_Workspace r_workspace;
		/// <summary>
		/// Resolved anew on each access, so every string lookup walks App, Document, Construction
		/// and Mediator; the cast requires GetBeamDocument to return a DocumentBase.
		/// </summary>
		EC4.BaseTypes.Resourcer RM
		{
			get
			{
				return ((DocumentBase)r_workspace.App.Document.GetBeamDocument()).Construction.Mediator.Resources;
			}
		}
		/// <summary>
		/// Null until pDecorateTaskListView runs; setViewProcessor checks it so the task list is
		/// built only once.
		/// </summary>
		private PriveVex.Windows.Forms.Tools.ctlrTaskList m_ctlrTaskList = null;
		public ctlrMain()
		{
			this._commander = new CompositeCommander();
			this.r_workspace = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetWorkspace("EC4_Composite_UI_Workspace");

			// Attached here rather than in RegisterEventHandlers, so it is live from construction
			// and UnRegisterEventHandlers does not detach it.
			this.r_workspace.UnitsChangedCalled += new System.EventHandler(this.UnitsChangedCalled);
		}

		protected override void viewClosed()
		{
			base.viewClosed();
			//Unregister Events in Controller
			this.UnRegisterEventHandlers();
		}

		protected override void viewCompleted()
		{
			base.viewCompleted();
			//Register Events in Controller
			this.RegisterEventHandlers();
		}

		/// <summary>
		/// Wraps the named dock panel in a task list controller with five columns. The image column
		/// has a literal " ! " header, and the other four are localized text or link columns; each
		/// has a column index matching its array slot and a fixed pixel width. The method then
		/// registers stmMessages as the listener static item, using the localized
		/// MSG_THERE_ARE_MESSAGES text.
		/// </summary>
		private void pDecorateTaskListView(string dockWindowName)
		{
			Control dockWindow = this._widgetBuilder.GetDockPanel( dockWindowName);

			//decorate control
			this.m_ctlrTaskList = new PriveVex.Windows.Forms.Tools.ctlrTaskList();
			this.m_ctlrTaskList.Initialize(dockWindow);

			PriveVex.Windows.Forms.Tools.TaskListColumn[] columns = new PriveVex.Windows.Forms.Tools.TaskListColumn[5];
				
			columns[0] = new PriveVex.Windows.Forms.Tools.TaskListColumn("Image", " ! ", 0,
																PriveVex.Windows.Forms.Tools.TaskListColumn.ColumnType.Image, 22, true);
			columns[1] = new PriveVex.Windows.Forms.Tools.TaskListColumn("Name", RM.GetString("MSG_TSKLST_NAME"), 1,
																PriveVex.Windows.Forms.Tools.TaskListColumn.ColumnType.Text, 140, true);
			columns[2] = new PriveVex.Windows.Forms.Tools.TaskListColumn("Text", RM.GetString("MSG_TSKLST_TEXT"), 2,
																PriveVex.Windows.Forms.Tools.TaskListColumn.ColumnType.Text, 300, true);
			columns[3] = new PriveVex.Windows.Forms.Tools.TaskListColumn("Recommendation", RM.GetString("MSG_TSKLST_RECOMMENDATION"), 3,
																PriveVex.Windows.Forms.Tools.TaskListColumn.ColumnType.Text, 100, true);
			columns[4] = new PriveVex.Windows.Forms.Tools.TaskListColumn("Url", RM.GetString("MSG_TSKLST_URL"), 4,
																PriveVex.Windows.Forms.Tools.TaskListColumn.ColumnType.Link, 150, true);
			m_ctlrTaskList.SetColumns(columns);
			m_ctlrTaskList.SetListenerStaticItem("stmMessages", RM.GetString("MSG_THERE_ARE_MESSAGES"));
		}

		#region Override Methods

		/// <summary>
		/// Hands the main view to the commander as a Control. In SDI mode it switches the frame to
		/// SDI layout and builds the task list once. In either mode the window title becomes the
		/// localized application name and new-job label joined by " - ".
		/// </summary>
		protected override void setViewProcessor(PriveVex.UIToolkit.UIProcess.IView view)
		{
			((CompositeCommander)this._commander).r_MainView = (Control)_view;

			if (PriveVex.UIToolkit.UIProcess.TaskManager.SDIMode)
			{
				((PriveVex.Windows.Forms.frmMainBase)this._view).SDIMode = true;

				((PriveVex.Windows.Forms.frmMainBase)this._view).SetFrameView();

				if (m_ctlrTaskList == null)
					this.pDecorateTaskListView("dkwTaskList");
			}

			((Form)this._view).Text = this.RM.GetString("MSG_APP_NAME") + " - " + this.RM.GetString("MSG_NEW_JOB");
		}

		/// <summary>
		/// Reads each toggle button's Down state after the click: down shows the dock window and up
		/// hides it. A missing button leaves the window untouched, and true is returned for every
		/// request, known or not.
		/// </summary>
		protected override bool CommandExec(Control control, PriveVex.UIToolkit.UIProcess.CommandController command)
		{
			switch (command.Request)
				{
				case "Toolbox":
					// Both buttons must exist, but only btnΕφαρμογή's Down state decides whether
					// dkwToolBox is shown.
					if (this._widgetBuilder.FindBarButtonItem("btnΕφαρμογή") != null &&
						this._widgetBuilder.FindBarButtonItem("btnSauna") != null)
					{
						if (((BarBaseButtonItem)this._widgetBuilder.FindBarButtonItem("btnΕφαρμογή")).Down)
						{
							this.ShowDockWindow("dkwToolBox");
						}
						else
						{
							this.HideDockWindow("dkwToolBox");
						}
					}
					break;
				case "TaskList":
					if (this._widgetBuilder.FindBarButtonItem("btnΠίνακαςΣφαλμάτων") != null)
					{
						if (((BarBaseButtonItem)this._widgetBuilder.FindBarButtonItem("btnΠίνακαςΣφαλμάτων")).Down)
						{
							this.ShowDockWindow("dkwTaskList");
						}
						else
						{
							this.HideDockWindow("dkwTaskList");
						}
					}
					break;
				default:
					break;
				}
			return true;
		}

		/// <summary>
		/// Sets the progress view type, then file providers, then the title item, then the units
		/// text; after this the units text changes only through UnitsChangedCalled.
		/// </summary>
		protected override void bindViewCompleted()
		{
			base.bindViewCompleted();

			this.pSetProgressView();

			this.pSetFileProviders();

			this.pConfigureWidgetItems();

			UpdateUnitsInStatusBar();
		}

		private void pSetProgressView()
		{
			PriveVex.UIToolkit.UICommon.ProgressViewManager.SetProgressViewType(typeof(PriveVex.Windows.Forms.Tools.ProgressView));
		}

		private void pSetFileProviders()
		{

		}

		private void pConfigureWidgetItems()
		{
			// Skipped when there is no widget builder; for a product "Calc" at version "3.1" the
			// stmTitle item reads "Calc v. 3.1".
			if (this._widgetBuilder != null)
			{
				string product = PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.Properties.ProgDisplayName;
				string version = this.r_workspace.App.Version;
				this._widgetBuilder.SetValue("stmTitle", string.Format("{0} v. {1}", product, version), false);
			}
		}
		
		#endregion
		
		#region CCS_Units

		private void UnitsChangedCalled(object sender, EventArgs e)
		{
			this.UpdateUnitsInStatusBar();
		}

		/// <summary>
		/// Splits the units string on backticks into five fields, taken in order into sUnitsString,
		/// sForce, sMass, sAngle and sTime. Each field loses its first character and the one just
		/// before the backtick: for "(m)`", IndexOf gives 3 and Substring(1, 1) yields "m". A field
		/// shorter than two characters or a missing backtick makes pos - 2 negative, and Substring
		/// then throws ArgumentOutOfRangeException.
		/// </summary>
		private void UpdateUnitsInStatusBar()
		{
			int pos = 0;
			string str = Global_Classes.CCS_UNITS.GetUnitsStr();

			pos = str.IndexOf("`");

			string sUnitsString = str.Substring(1, pos - 2);

			// Drops the consumed field and its backtick so the next IndexOf finds the following
			// delimiter.
			str = str.Substring(pos + 1);

			pos = str.IndexOf("`");

			string sForce = str.Substring(1, pos- 2);

			str = str.Substring(pos + 1);

			pos = str.IndexOf("`");

			string sMass = str.Substring(1, pos- 2);

			str = str.Substring(pos + 1);

			pos = str.IndexOf("`");

			string sAngle = str.Substring(1, pos - 2);

			str = str.Substring(pos + 1);

			pos = str.IndexOf("`");

			string sTime = str.Substring(1, pos - 2);

			str = str.Substring(pos + 1);


			// Label texts come from resource keys that include the colon, and the joined line goes
			// to the stmMain status item.
			this._widgetBuilder.SetValue("stmMain", 
				string.Format(RM.GetString("NAME_LENGTH:") + " {0}, " + 
							  RM.GetString("NAME_FORCE:")  + " {1}, " + 
							  RM.GetString("NAME_MASS:")   + " {2}, " + 
							  RM.GetString("NAME_ANGLE:")  + " {3}, " +  
							  RM.GetString("NAME_TIME:")   + " {4}" , 
							  sUnitsString, sTime, sMass, sForce, sAngle), false);
		}

		#endregion

		private void ShowDockWindowEvent(object sender, EventArgs e)
		{
			this._widgetBuilder.ShowDockPanel("dkwTaskList");
		}

		/// <summary>
		/// Three dots mark "no selection" in the stmSelectedItem status item.
		/// </summary>
		private void SetSelItemText_Empty()
		{
			this.SetSelItemText("...");
		}
		private void SetSelItemText(string str)
		{
			this._widgetBuilder.SetValue("stmSelectedItem", str, false);
		}
	
		#region Register/UnRegister Event Handlers
		/// <summary>
		/// Removing a freshly created delegate works because delegates compare equal on target and
		/// method, so these lines detach what RegisterEventHandlers added.
		/// </summary>
		public void UnRegisterEventHandlers()
		{
			//Controller unsubscribes to events in the document
			
			this.r_workspace.NotifyOpenCalled     -= new EventHandler(this.pNotifyOpenCalled);
			this.r_workspace.NotifyAddedCalled    -= new EventHandler(this.pNotifyAddedCalled);
			this.r_workspace.NotifyRemovedCalled  -= new EventHandler(this.pNotifyRemovedCalled);
			this.r_workspace.NotifySelectedCalled -= new EventHandler(this.pNotifySelectedCalled);
			this.r_workspace.NotifyModifiedCalled -= new EventHandler(this.pNotifyModifiedCalled);
			this.r_workspace.NotifyRenameCalled   -=	new RenameEventHandler(this.pNotifyRenameCalled);
			this.r_workspace.SectionTypeWasAdded  -= new System.EventHandler(this.r_workspace_SectionTypeWasAdded);
			this.r_workspace.SectionTypeWasRemoved-= new System.EventHandler(this.r_workspace_SectionTypeWasRemoved);	
			this.r_workspace.SubRootWasAdded -= new System.EventHandler(this.r_workspace_SubRootWasAdded);
			this.r_workspace.SubRootWasRemoved -= new System.EventHandler(this.r_workspace_SubRootWasRemoved);
		}
		/// <summary>
		/// Each call adds another copy of every handler, so a second call needs a matching
		/// UnRegisterEventHandlers first.
		/// </summary>
		public void RegisterEventHandlers()
		{
			//Controller subscribes to events from the document
			
			this.r_workspace.NotifyOpenCalled     += new EventHandler(this.pNotifyOpenCalled);
			this.r_workspace.NotifyAddedCalled    += new EventHandler(this.pNotifyAddedCalled);
			this.r_workspace.NotifyRemovedCalled  += new EventHandler(this.pNotifyRemovedCalled);
			this.r_workspace.NotifySelectedCalled += new EventHandler(this.pNotifySelectedCalled);
			this.r_workspace.NotifyModifiedCalled += new EventHandler(this.pNotifyModifiedCalled);
			this.r_workspace.NotifyRenameCalled   +=new RenameEventHandler(this.pNotifyRenameCalled);
			this.r_workspace.SectionTypeWasAdded  += new System.EventHandler(this.r_workspace_SectionTypeWasAdded);
			this.r_workspace.SectionTypeWasRemoved+= new System.EventHandler(this.r_workspace_SectionTypeWasRemoved);
			this.r_workspace.SubRootWasAdded += new System.EventHandler(this.r_workspace_SubRootWasAdded);
			this.r_workspace.SubRootWasRemoved += new System.EventHandler(this.r_workspace_SubRootWasRemoved);
		}
		private void pNotifyRenameCalled(object sender, RenameEventArgs args)
		{
			this.SetSelItemText(args.NewName);
		}
		private void pNotifyOpenCalled(object sender, EventArgs args)
		{
			this.SetSelItemText_Empty();
		}
		private void pNotifyAddedCalled(object sender, EventArgs args)
		{
		}
		private void pNotifyRemovedCalled(object sender, EventArgs args)
		{
		}
		private void pNotifySelectedCalled(object sender, EventArgs args)
		{
			// An empty selection shows the placeholder instead of a blank status item.
			if (this.r_workspace.Selected == "")
			{
				this.SetSelItemText_Empty();
				return;
			}
			this.SetSelItemText(this.r_workspace.Selected);
		
		}
		private void pNotifyModifiedCalled(object sender, EventArgs args)
		{
		}
		
		#endregion

		/// <summary>
		/// The three flags are checked independently, so when more than one is set, each writes in
		/// turn and the last set flag in the order beam, slab, column decides the name shown.
		/// </summary>
		private void r_workspace_SectionTypeWasAdded(object sender, EventArgs e)
		{
			if (r_workspace.FromBeam)
			{
				string lastAddedSectName = r_workspace.App.BeamApp.Document.Construction.LastAddedSection;
				this.SetSelItemText(lastAddedSectName);
			}
			if (r_workspace.FromSlab)
			{
				string lastAddedSectName = r_workspace.App.SlabApp.Document.Construction.LastAddedSection;
				this.SetSelItemText(lastAddedSectName);
			}
			if (r_workspace.FromColumn)
			{
				string lastAddedSectName = r_workspace.App.ColumnApp.Document.Construction.LastAddedSection;
				this.SetSelItemText(lastAddedSectName);
			}
		}

		private void r_workspace_SectionTypeWasRemoved(object sender, System.EventArgs e)
		{
			this.SetSelItemText_Empty();
		}

		/// <summary>
		/// Same precedence as SectionTypeWasAdded: the active sub-root name from the last set
		/// source among beam, slab and column is shown.
		/// </summary>
		private void r_workspace_SubRootWasAdded(object sender, EventArgs e)
		{
			if (r_workspace.FromBeam)
			{
				string sName;
				sName = this.r_workspace.App.BeamApp.Document.Construction.ActiveSubRoot.Name;

				this.SetSelItemText(sName);
			}
			if (r_workspace.FromSlab)
			{
				string sName;
				sName = this.r_workspace.App.SlabApp.Document.Construction.ActiveSubRoot.Name;

				this.SetSelItemText(sName);
			}
			if (r_workspace.FromColumn)
			{
				string sName;
				sName = this.r_workspace.App.ColumnApp.Document.Construction.ActiveSubRoot.Name;

				this.SetSelItemText(sName);
			}
		}

		private void r_workspace_SubRootWasRemoved(object sender, EventArgs e)
		{
			this.SetSelItemText_Empty();
		}
	}
}
