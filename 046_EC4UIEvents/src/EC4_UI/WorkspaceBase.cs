/*
 * Ties an application object to the user interface through events and a selection channel. The
 * abstract workspace gets its application from GetApp in the constructor and relays that
 * application's section-type events. It re-raises drawing, document, undo and redo notifications
 * with itself as sender. The Update methods pack a parameter array into an EC4SelectionElement and
 * hand it to the site's selection provider, which copies the items into a new element and passes
 * it to each registered ISelectionChangedListener. The site owns that provider and routes added
 * listeners either to it or to an optional property-change provider.
 */
using System;
using Global_Classes;
using PriveVex.Common.Listeners;
using PriveVex.Framework.ApplicationSystem.ApplicationManager;
using EC4_UI.Events;
using PriveVex.Common.Messenger;
using EC4_UI.Views;

namespace EC4_UI
{
	/// <summary>
	/// Summary description for EC4_UIWorkspaceBase.
	/// </summary>
	public abstract class EC4_UIWorkspaceBase : WorkspaceBase, Global_Classes.IObserver
	{
        /// <summary>
        /// Called from the base constructor before any derived constructor body runs, so an
        /// override cannot rely on fields that the derived class sets in its own constructor.
        /// </summary>
        public abstract ApplicationBase GetApp();

        /// <summary>
        /// The application the workspace acts on. File, undo and section-type commands all go
        /// through it, and the Update methods pass it to selection listeners.
        /// </summary>
        protected ApplicationBase m_App;

        /// <summary>
        /// Holds the last section type that was added or copied; AddSectionType and CopySectionType
        /// show the values it takes.
        /// </summary>
        private string m_CurrentSectionTypeID;

        #region DECLARE EVENTS & CONSTRUCTOR
        public event EventHandler NotifyOpenCalled;
        public event EventHandler NotifyAddedCalled;
        public event EventHandler NotifyRemovedCalled;
        public event EventHandler NotifySelectedCalled;
        public event EventHandler NotifyModifiedCalled;
        public event EventHandler NotifyUndoCalled;
        public event EventHandler NotifyRedoCalled;
        public event EventHandler UnitsChangedCalled;
        /// <summary>
        /// SectionTypeWasAdded and SectionTypeWasRemoved relay the app's own events, while
        /// NotifySectionTypesChanged is raised by AddSectionType and CopySectionType.
        /// </summary>
        public event EventHandler NotifySectionTypesChanged;
        public event EventHandler SectionTypeWasAdded;
        public event EventHandler SectionTypeWasRemoved;

        public event DrawEventHandler DrawEvent;
        public event DrawEventHandler DrawClassAreaEvent;
        public event DrawReactionsEventHandler DrawReactionsEvent;
        public event DrawReactionsLimitsEventHandler DrawReactionsLimitsEvent;

        public event DoBeforeDrawEventHandler DoBeforeDrawEvent;
        public event EventHandler DoAfterDrawEvent;

        public event PickInChartEventHandler PickInChartEvent;

        public event EventHandler ClearDrawingEvent;
        public event EventHandler BeforeSaveEvent;
        public event RenameEventHandler NotifyRenameCalled;

		/// <summary>
		/// Order matters: m_App must be assigned before its events can be subscribed. The new
		/// EC4WorkspaceSite creates its own EC4SelectionProvider in its constructor.
		/// </summary>
		public EC4_UIWorkspaceBase(string id):base(id, "Workspace")
        {
            m_App = GetApp();

            // These two app events come back through the listener methods at the end of the class.
            m_App.SectionTypeWasAdded += new EventHandler(m_App_SectionTypeWasAdded);
            m_App.SectionTypeWasRemoved += new EventHandler(m_App_SectionTypeWasRemoved);

            _site = new EC4_UI.EC4WorkspaceSite();

		}
        #endregion

        #region INOTIFY AN EVENT  
        /// <summary>
        /// The method will called when someone need to draw
        /// </summary>
        /// <param name="e">data needed for drawing</param>
        public void Draw(object sender, DrawEventArgs e)
        {
            // Handlers get the workspace as sender, not the sender passed in, and the call does
            // nothing when there are no subscribers. The other relay methods below follow the same
            // pattern.
            if (DrawEvent != null) DrawEvent(this, e);
        }

        public void DrawClassArea(object sender, DrawEventArgs e)
        {
            if (DrawClassAreaEvent != null) DrawClassAreaEvent(this, e);
        }
        public void DrawReactions(object sender, DrawEventArgs e)
        {
            if (DrawReactionsEvent != null) DrawReactionsEvent(this, e);
        }
        public void DrawReactionsLimits(object sender, DrawEventArgs e)
        {
            if (DrawReactionsLimitsEvent != null) DrawReactionsLimitsEvent(this, e);
        }

        public void DoBeforeDraw(object sender, DoBeforeDrawEventArgs e)
        {
            if (DoBeforeDrawEvent != null) DoBeforeDrawEvent(this, e);
        }
        public void DoAfterDraw(object sender, System.EventArgs e)
        {
            if (DoAfterDrawEvent != null) DoAfterDrawEvent(this, e);
        }
        public void ClearDrawing(object sender, System.EventArgs e)
        {
            if (ClearDrawingEvent != null) ClearDrawingEvent(this, e);
        }



        /// <summary>
        /// This method notifies opended document to all listeners
        /// </summary>
        public void NotifyOpen()
        {
            if (null != this.NotifyOpenCalled)
            {
                NotifyOpenCalled(this, new EventArgs());
            }
        }
        /// <summary>
        /// This method notifies add an document object to all listeners
        /// </summary>
        public void NotifyAdded()
        {
            if (null != NotifyAddedCalled)
            {
                NotifyAddedCalled(this, new EventArgs());
            }
        }
        /// <summary>
        /// This method notifies remove an document object to all listeners
        /// </summary>
        public void NotifyRemoved()
        {
            if (null != this.NotifyRemovedCalled)
            {
                NotifyRemovedCalled(this, new EventArgs());
            }
        }
        /// <summary>
        /// This method notifies select an document object to all listeners
        /// </summary>
        /// <param name="selected">The document object</param>
        public void NotifySelected(object selected, bool redraw)
        {
            // Raises the event only when redraw is true, and always with an empty EventArgs.
            if (redraw && null != this.NotifySelectedCalled)
            {
                NotifySelectedCalled(this, new EventArgs());
            }
        }
        /// <summary>
        /// This method notifies modify document to all observers
        /// </summary>
        public void NotifyModified()
        {
            if (null != NotifyModifiedCalled)
            {
                NotifyModifiedCalled(this, new EventArgs());
            }
        }
        /// <summary>
        /// This method notifies rename an document object to all listeners
        /// </summary>
        /// <param name="oldName">old object name</param>
        /// <param name="newName">new object name</param>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (NotifyRenameCalled != null)
            {
                // A new RenameEventArgs is built on each call, so handlers can read the old name,
                // the new name and the object Type from it.
                NotifyRenameCalled(this, new RenameEventArgs(oldName, newName, typeOfObject));
            }
        }
        /// <summary>
        /// Mouse click on a selected graph
        /// </summary>
        public void PickInChart(double x, double y)
        {
            if (PickInChartEvent != null)
            {
                // The coordinates reach handlers unchanged, as X and Y.
                PickInChartEvent(this, new PickInChartEventArgs(x, y));
            }
        }
        /// <summary>
        /// Update OGL View.
        /// </summary>
        public void UpdateOGL()
        {
            ISelectionProvider _selectionProvider = this.Site.getSelectionProvider();
            // The params constructor receives this array itself, so the element holds four
            // separate items rather than one: the tag string, the app, false and an empty string.
            // Only the tag differs from UpdateResults.
            object[] param = { "OGL", m_App, false, ""};
            EC4SelectionElement selectList = new EC4SelectionElement(param);
            _selectionProvider.SetSelection(selectList);
        }

        /// <summary>
        /// Update Results View.
        /// </summary>
        public void UpdateResults()
        {
            ISelectionProvider _selectionProvider = this.Site.getSelectionProvider();
            // Same four-item layout as UpdateOGL, tagged RESULTS.
            object[] param = { "RESULTS", m_App, false, "" };
            EC4SelectionElement selectList = new EC4SelectionElement(param);
            _selectionProvider.SetSelection(selectList);
        }

        /// <summary>
        /// Update Main Section View.
        /// </summary>
        /// <param name="ID">Section ID</param>
        public void UpdateSectionGDI(string ID)
        {
            ISelectionProvider _selectionProvider = this.Site.getSelectionProvider();
            // Two items and no tag string: here the first element is the app itself, unlike the
            // four-item OGL, RESULTS and LOADS arrays.
            object[] param = { m_App, ID };
            EC4SelectionElement selectList = new EC4SelectionElement(param);
            _selectionProvider.SetSelection(selectList);
        }

        /// <summary>
        /// Update UpdateGraph Graphic.
        /// </summary>
        public void UpdateLoadsGDI(string SelectedLCName)
        {
            ISelectionProvider _selectionProvider = this.Site.getSelectionProvider();
            // Same layout as UpdateOGL, tagged LOADS, with SelectedLCName as the fourth item
            // instead of an empty string.
            object[] param = { "LOADS", m_App, false, SelectedLCName};
            EC4SelectionElement selectList = new EC4SelectionElement(param);
            _selectionProvider.SetSelection(selectList);
        }

        public void ShowDockWindow()
        {
        }
        #endregion

        #region DECLARE FUNCTIONS
        public void Open(string FilePath)
        {
            // A non-null result is treated as a failure, and the returned string is passed into
            // the error message.
            string resultFileName = m_App.OpenDocument(FilePath);

            // Earlier messages are cleared on every open, whether it succeeds or not, before any
            // new error is added.
            MessengerBroadcast.ClearAll();
            if (resultFileName != null)
            {
                // The messenger is started before the message is added, the same order the save
                // methods use.
                MessengerBroadcast.StartMessenger();

                EC4_Message message = new EC4_Message(SeverityType.Error, "", "", resultFileName, "File open error");
                MessengerBroadcast.AddMessage("TaskList", message);
            }
        }

        public void New()
        {
            m_App.NewDocument();
        }

        public void SaveDocument()
        {
            // Handlers run before the document is written, so any state they update is included in
            // the save.
            if (BeforeSaveEvent != null)
                BeforeSaveEvent(this, EventArgs.Empty);

            // A false result logs a TaskList error and also shows a message box, unlike
            // SaveNewFile, which only logs.
            bool res = m_App.SaveDocument(new object[0], new string[0]);
            if (res == false)
            {
                //Show EC4 Message
                MessengerBroadcast.StartMessenger();
                EC4_Message message = new EC4_Message(SeverityType.Error, "", "", "", "File save error");
                MessengerBroadcast.AddMessage("TaskList", message);

                System.Windows.Forms.MessageBox.Show("File access denied!", "File access denied!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        public void SaveNewFile(string fullName)
        {
            if (BeforeSaveEvent != null) BeforeSaveEvent(this, EventArgs.Empty);

            // Same flow as SaveDocument, but the document is written to fullName, and a failure is
            // only logged to the TaskList.
            bool res = m_App.SaveDocumentToNewFile(fullName, new object[0], new string[0]);

            if (res == false)
            {
                //Show EC4 Message
                MessengerBroadcast.StartMessenger();
                EC4_Message message = new EC4_Message(SeverityType.Error, "", "", "", "File save error");
                MessengerBroadcast.AddMessage("TaskList", message);
            }
        }

        public void UndoCommand()
        {
            // The mediator is told of the change after the undo, and only then are
            // NotifyUndoCalled handlers raised, so they see the undone state.
            m_App.Undo();
            m_App.Document.Construction.Mediator.NotifyModification();

            if (NotifyUndoCalled != null) NotifyUndoCalled(this, EventArgs.Empty);
        }

        public void RedoCommand()
        {
            // Same sequence as UndoCommand: redo, then the modification notice, then
            // NotifyRedoCalled.
            m_App.Redo();
            m_App.Document.Construction.Mediator.NotifyModification();

            if (NotifyRedoCalled != null) NotifyRedoCalled(this, EventArgs.Empty);
        }

        public bool AddSectionType()
        {
            // NotifySectionTypesChanged fires even when the app returns null. CurrentSectionTypeID
            // changes, and true is returned, only when a new type was created.
            SectionTypeBase newSectionType = m_App.AddSectionType();

            if (NotifySectionTypesChanged != null)
                NotifySectionTypesChanged(this, EventArgs.Empty);

            if (newSectionType != null)
            {
                CurrentSectionTypeID = newSectionType.ID;
                return true;
            }
            return false;
        }
        public bool CopySectionType(SectionTypeBase sType)
        {
            // Unlike AddSectionType, the change event is raised and the current ID set whether the
            // copy returned true or false. For example, copying a type whose ID is T1 sets
            // CurrentSectionTypeID to _T1.
            bool res = m_App.CopySectionType(sType);

            if (NotifySectionTypesChanged != null)
                NotifySectionTypesChanged(this, EventArgs.Empty);

            //prefix "_" to ID to distinguish between type ID and section ID
            CurrentSectionTypeID = "_" + sType.ID;
            return res;
        }

        public void UnitsChanged()
        {
            if (UnitsChangedCalled != null) UnitsChangedCalled(this, EventArgs.Empty);
        }

        #endregion

        #region PROPERTY
        public ApplicationBase App
        {
            get { return m_App; }
            // Replacing the app here does not move the two event subscriptions made in the
            // constructor; they stay on the old app.
            set { m_App = value; }
        }
        public string CurrentSectionTypeID
        {
            get { return m_CurrentSectionTypeID; }
            set { m_CurrentSectionTypeID = value; }
        }

        #endregion

        #region LISTENER FUNC
        private void m_App_SectionTypeWasAdded(object sender, EventArgs e)
        {
            // Re-raised with the workspace as sender and EventArgs.Empty, so the app's sender and
            // args are not passed on.
            if (SectionTypeWasAdded != null) SectionTypeWasAdded(this, EventArgs.Empty);
        }
        private void m_App_SectionTypeWasRemoved(object sender, EventArgs e)
        {
            if (SectionTypeWasRemoved != null) SectionTypeWasRemoved(this, EventArgs.Empty);
        }

        #endregion



    }
	#region CLASS

	#region Selection of GDI
	/// <summary>
	/// Selection of GDI
	/// </summary>
	public class EC4SelectionElement:IStructuredSelection
	{
		/// <summary>
		/// Keeps the selected items in order. ToList returns this same list, so changes made
		/// through it alter the selection.
		/// </summary>
		System.Collections.ArrayList _selections = null;

		/// <summary>
		/// A caller passing an object[] supplies the params array itself, so its items become
		/// separate entries; a four-item array gives Size 4. A null array makes the ArrayList
		/// constructor throw.
		/// </summary>
		public EC4SelectionElement(params object[] selections)
		{
			_selections = new System.Collections.ArrayList(selections);
		}
		public bool IsEmpty()
		{
			if(_selections.Count == 0) return true;
			return false;
		}
		public object GetFirstElement()
		{
			// Returns null for an empty selection, and also when the first item is itself null.
			if(_selections.Count > 0) return _selections[0];
			return null;
		}
		public object Iterator()
		{
			return null;
		}
		public int Size()
		{
			return _selections.Count;
		}
		public object[] ToArray()
		{
			// ArrayList.ToArray returns a new array, so changing it does not touch the selection.
			return _selections.ToArray();
		}
		public System.Collections.IList ToList()
		{
			return _selections;
		}
	}
	#endregion



	#region EC4WorkspaceSelectionProvider
	/// <summary>
	/// Keeps the last selection set and a list of ISelectionChangedListener objects, and notifies
	/// them when a non-empty structured selection is set.
	/// </summary>
	public class EC4SelectionProvider: ISelectionProvider
	{
		//Listener List
		ListenerList _selectionChangedListeners = new ListenerList(5);

		//Last Selection
		ISelection _lastSelection = null;

		public void WorkspaceSelectionProvider()
		{
		}

		public void AddSelectionChangedListener(PriveVex.Common.Listeners.ISelectionChangedListener listener)
		{
			_selectionChangedListeners.Add(listener);
		}

		public ISelection GetSelection()
		{
			return _lastSelection;
		}

		public void RemoveSelectionChangedListener(PriveVex.Common.Listeners.ISelectionChangedListener listener)
		{
			_selectionChangedListeners.Remove(listener);
		}

		public void SetSelection(ISelection selection)
		{
			// The selection is stored even when it is empty; listeners are called only when it
			// holds at least one item.
			_lastSelection = selection;

			// An ISelection that is not an IStructuredSelection makes this cast throw
			// InvalidCastException, after _lastSelection has already been replaced.
			object[] results = ((IStructuredSelection)selection).ToArray();

			if(results.Length > 0)
			{
				// Listeners get a new element built from copied items, while GetSelection returns
				// the caller's own object.
				EC4SelectionElement se = new EC4SelectionElement(results);
				SelectionChangedEventArgs args = new SelectionChangedEventArgs(this, se);
				fireSelectionChanged(args);
			}
		}
		protected void fireSelectionChanged(SelectionChangedEventArgs args)
		{
			// Each listener is called in turn, and an exception from one is discarded so the rest
			// are still notified.
			object[] listeners = _selectionChangedListeners.GetListeners();
			foreach(ISelectionChangedListener listener in listeners)
			{
				try
				{
					listener.SelectionChanged(args);
				}
				catch(Exception) {}
			}
		}

		//Reset
		//Clears all listener, used for dispose
		public void Reset()
		{
			// Only the listeners are removed; the last selection stays.
			_selectionChangedListeners.Clear();
		}
	}
	#endregion

	#region EC4WorkspaceSite
	/// <summary>
	/// Holds the workspace's selection provider and an optional property-change provider, and
	/// routes listeners to them by interface.
	/// </summary>
	public class EC4WorkspaceSite:PriveVex.Framework.ApplicationSystem.ApplicationManager.IWorkspaceSite
	{
		protected ISelectionProvider _selectionProvider = null;

		protected IPropertyChangedProvider _propertyChangeProvider = null;
		
		public EC4WorkspaceSite()
		{
			// The selection provider exists from construction, while the property-change provider
			// stays null until setPropertyChangedProvider is called.
			_selectionProvider = new EC4SelectionProvider();
		}
		
		public IPropertyChangedProvider getPropertyChangedProvider()
		{
			return this._propertyChangeProvider;
		}
	
		public PriveVex.Common.Listeners.ISelectionProvider getSelectionProvider()
		{
			return _selectionProvider;
		}
	
		public void setPropertyChangedProvider(IPropertyChangedProvider provider)
		{
			this._propertyChangeProvider = provider;
		}
	
		public void setSelectionProvider(PriveVex.Common.Listeners.ISelectionProvider provider)
		{
		    this._selectionProvider = provider;
		}
	
		public IListenerProvider getProvider(string name)
		{
			return null;
		}
	
		public void setSelectionListener(PriveVex.Common.Listeners.ISelectionProvider provider)
		{
			// Replaces the selection provider, just as setSelectionProvider does.
			this._selectionProvider = provider;
		}
	
		public void setProvider(string name, IListenerProvider provider)
		{
			//do nothing
		}
	
		public void addListener(object listener)
		{
			// An object that implements both listener interfaces is added only as a selection
			// listener, because the property branch is an else. Property listeners are dropped
			// without error while no property-change provider is set.
			if(listener is ISelectionChangedListener)
			{
				_selectionProvider.AddSelectionChangedListener((ISelectionChangedListener)listener);
			}
			else if(listener is IPropertyChangedListener && _propertyChangeProvider != null)
			{
				_propertyChangeProvider.AddPropertyChangedListener((IPropertyChangedListener)listener);
			}
		}
	
		public void removeListener(object listener)
		{
			// Mirrors addListener, so a listener is removed from the same provider it was added
			// to, as long as the providers have not been replaced in between.
			if(listener is ISelectionChangedListener)
			{
				_selectionProvider.RemoveSelectionChangedListener((ISelectionChangedListener)listener);
			}
			else if(listener is IPropertyChangedListener && _propertyChangeProvider != null)
			{
				_propertyChangeProvider.RemovePropertyChangedListener((IPropertyChangedListener)listener);
			}
		}

    public IListenerProvider getDefaultProvider()
    {
      return null;
    }

    public void setDefaultProvider(IListenerProvider provider)
    {
    }
  }
	#endregion
	#endregion
}
