/*
 * Connects a composite application of beam, slab and column sub-applications to the user
 * interface, and passes itself to that application as its observer. Calls from the application
 * arrive through the public Notify, Draw and Update methods. Each one is either re-raised as a
 * workspace event or turned into a selection element that goes to the site's selection provider.
 * The class also handles opening, saving, undo and redo, and adding or copying section types. The
 * FromBeam, FromSlab and FromColumn flags record which sub-application raised the latest
 * section-type or sub-root change, so subscribers can read them while handling the matching event.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EC4_App;
using PriveVex.Common.Messenger;
using PriveVex.Common.Properties;
using PriveVex.Common.Listeners;
using PriveVex.Framework.ApplicationSystem.ApplicationManager;
using Global_Classes;
using Composite_UI.Views;
using DevExpress.XtraReports.UI;
using EC4_Beam;
using EC4_UI.Views;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_UI.Events;
using EC4;
using System.Data.OleDb;

namespace EC4_UI
{
    /// <summary>
    /// The Group Composite Workspace.
    /// </summary>
    public class EC4_Composite_UI_Workspace : WorkspaceBase, IObserver
    {



		#region Events

		/// <summary>
		/// Lifecycle and change notifications. The workspace's own methods raise each of these with
		/// the workspace as sender and empty arguments, and only when at least one handler is
		/// attached.
		/// </summary>
		public event EventHandler NotifyOpenCalled;
        public event EventHandler NotifyAddedCalled;
        public event EventHandler NotifyRemovedCalled;
        public event EventHandler NotifySelectedCalled;
        public event EventHandler NotifyModifiedCalled;
        public event EventHandler NotifyUndoCalled;
        public event EventHandler NotifyRedoCalled;
        public event EventHandler UnitsChangedCalled;
        public event EventHandler NotifySectionTypesChanged;
        public event EventHandler SectionTypeWasAdded;
        public event EventHandler SectionTypeWasRemoved;
        public event EventHandler SubRootWasAdded;
        public event EventHandler SubRootWasRemoved;

        /// <summary>
        /// Drawing events. The forwarding methods below re-raise them with the workspace as sender
        /// and pass the caller's arguments through unchanged.
        /// </summary>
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
        public event DrawEventHandler DrawCurveEvent;


        // implement in the workspace your event handlers :
        public void Draw(object sender, DrawEventArgs e) { DrawEvent(this, e); }
        /// <summary>
        /// Like Draw above, each forwarder invokes its event directly with no null check, so each
        /// of these events needs a handler attached before the forwarder is called.
        /// </summary>
        public void DrawClassArea(object sender, DrawEventArgs e) { DrawClassAreaEvent(this, e); }
        public void DrawReactions(object sender, DrawEventArgs e) { DrawReactionsEvent(this, e); }
        public void DrawReactionsLimits(object sender, DrawEventArgs e) { DrawReactionsLimitsEvent(this, e); }
        public void DoBeforeDraw(object sender, DoBeforeDrawEventArgs e) { DoBeforeDrawEvent(this, e); }
        public void DoAfterDraw(object sender, EventArgs e) { DoAfterDrawEvent(this, e); }
        public void ClearDrawing(object sender, EventArgs e) { ClearDrawingEvent(this, e); }
        public void DrawCurve(object sender, DrawEventArgs e) { DrawCurveEvent(this, e); }



        /// <summary>
        /// NotifyOpen, NotifyAdded and NotifyRemoved share one pattern: raise the matching event
        /// only when something is subscribed, otherwise do nothing.
        /// </summary>
        public void NotifyOpen() 
        {
            if (NotifyOpenCalled != null)
            {
                NotifyOpenCalled(this, EventArgs.Empty);
            }
        }

        public void NotifyAdded() 
        {
            if (NotifyAddedCalled != null)
            {
                NotifyAddedCalled(this, EventArgs.Empty);
            }
        }

        public void NotifyRemoved()
        {
            if (NotifyRemovedCalled != null)
            {
                NotifyRemovedCalled(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Holds the key of the current selection: a component name, a section type ID, or an empty
        /// string for the root. It starts empty.
        /// </summary>
        private string m_selected = "";
        public string Selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }

        /// <summary>
        /// When redraw is false, the call does nothing at all, so neither the stored selection nor
        /// any subscriber changes.
        /// </summary>
        public void NotifySelected(object selected, bool redraw) 
        {
            if (redraw)
            {
                // Beams, slabs and columns are keyed by their Component name, and section types by
                // their ID. A Root clears the key. Any other object leaves the previous key in
                // place, but the event below still fires.
                if (selected is Beam || selected is Slab || selected is Column)
                {
                    m_selected = (selected as Component).Name;
                }
                else if(selected is SectionTypeBase)
                {
                    m_selected = (selected as SectionTypeBase).ID;
                }
                else if (selected is Root)
                {
                    m_selected = "";
                }
                // Subscribers read the new value through the Selected property, because the event
                // arguments are empty.
                if (NotifySelectedCalled != null) 
                { 
                    NotifySelectedCalled(this, EventArgs.Empty); 
                }
            }
        }

        public void NotifyModified()
        {
            if (NotifyModifiedCalled != null)
            {
                NotifyModifiedCalled(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Packs the old name, the new name and the renamed object's type into RenameEventArgs, so
        /// handlers can find the entry that still uses the old name.
        /// </summary>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (NotifyRenameCalled != null)
            {
                NotifyRenameCalled(this, new RenameEventArgs(oldName, newName, typeOfObject));
            }
        }

		/// <summary>
		/// Wraps the picked chart coordinates in PickInChartEventArgs unchanged. Nothing is raised
		/// when no handler is attached.
		/// </summary>
		public void PickInChart(double x, double y)
		{
			if(PickInChartEvent != null)
			{
				PickInChartEvent(this, new PickInChartEventArgs(x,y));
			}
		}

        /// <summary>
        /// Tells the site's selection provider which sub-application to show in the "OGL" view. The
        /// APP value picks the beam, slab or column application, and any other value does nothing.
        /// </summary>
        public void UpdateOGL(APP a)
        {
            switch (a)
            {
                case APP.BEAM:
                    // The same element shape, a tag, a sub-application, false and an empty string,
                    // is repeated for each case. Only the sub-application differs between them.
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("OGL", m_App.BeamApp, false, ""));
                    break;
                case APP.SLAB:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("OGL", m_App.SlabApp, false, ""));
                    break;
                case APP.COLUMN:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("OGL", m_App.ColumnApp, false, ""));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same routing as UpdateOGL, but with the "RESULTS" tag, so the provider receives a
        /// results element for the chosen sub-application.
        /// </summary>
        public void UpdateResults(APP a)
        {
            switch (a)
            {
                case APP.BEAM:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("RESULTS", m_App.BeamApp, false, ""));
                    break;
                case APP.SLAB:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("RESULTS", m_App.SlabApp, false, ""));
                    break;
                case APP.COLUMN:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("RESULTS", m_App.ColumnApp, false, ""));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Uses the two-argument element constructor, which takes the sub-application and the
        /// section type ID to display. Any other APP value does nothing.
        /// </summary>
        public void UpdateSectionGDI(APP a, string ID)
        {
            switch (a)
            {
                case APP.BEAM:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement(m_App.BeamApp, ID));
                    break;
                case APP.SLAB:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement(m_App.SlabApp, ID));
                    break;
                case APP.COLUMN:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement(m_App.ColumnApp, ID));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends a "LOADS" element that carries the selected load case name as its last argument.
        /// For example, APP.SLAB with "LC1" produces ("LOADS", SlabApp, false, "LC1").
        /// </summary>
        public void UpdateLoadsGDI(APP a, string SelectedLCName)
        {
            switch (a)
            {
                case APP.BEAM:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("LOADS", m_App.BeamApp, false, SelectedLCName));
                    break;
                case APP.SLAB:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("LOADS", m_App.SlabApp, false, SelectedLCName));
                    break;
                case APP.COLUMN:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("LOADS", m_App.ColumnApp, false, SelectedLCName));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only the slab case sends anything: a "CHECK_LOADS" element carrying the combination name
        /// and the punching shear results. The beam, column and default cases are left empty.
        /// </summary>
        public void UpdateCheckLoadsGDI(APP a, string SelectedCMBName, EC4_Slab.Operation_Objects.Punching_Shear_Result[] punching_Shear_Results)
        {
            switch (a)
            {
                case APP.BEAM:
                    break;
                case APP.SLAB:
                    this.Site.getSelectionProvider().SetSelection(new EC4SelectionElement("CHECK_LOADS", m_App.SlabApp, false, SelectedCMBName, punching_Shear_Results));
                    break;
                case APP.COLUMN:
                    break;
                default:
                    break;
            }
        }

        #endregion



		#region Properties

        /// <summary>
        /// Resource strings come from the beam sub-application's mediator, so this property depends
        /// on BeamApp being an ApplicationBase with a loaded document. Open uses it for its warning
        /// text.
        /// </summary>
        private EC4.BaseTypes.Resourcer RM
        {
            get
            {
                return ((ApplicationBase)m_App.BeamApp).Document.Construction.Mediator.Resources;
            }
        }

        /// <summary>
        /// The setter replaces the application object, but it does not move the event subscriptions
        /// made in the constructor to the new object.
        /// </summary>
        public EC4_App.EC4CompositeApplication App
        {
            get { return m_App; }
            set { m_App = value; }
        }

        /// <summary>
        /// Created in the constructor, and used by almost every member of this class.
        /// </summary>
        protected EC4CompositeApplication m_App;

        /// <summary>
        /// Each of the three Current…SectionTypeID values is set by the Add and Copy methods below
        /// for its own sub-application, and can also be set directly through its property.
        /// </summary>
        private string m_CurrentBeamSectionTypeID;
        public string CurrentBeamSectionTypeID
        {
            get { return m_CurrentBeamSectionTypeID; }
            set { m_CurrentBeamSectionTypeID = value; }
        }

        private string m_CurrentSlabSectionTypeID;
        public string CurrentSlabSectionTypeID
        {
            get { return m_CurrentSlabSectionTypeID; }
            set { m_CurrentSlabSectionTypeID = value; }
        }

        private string m_CurrentColumnSectionTypeID;
        public string CurrentColumnSectionTypeID
        {
            get { return m_CurrentColumnSectionTypeID; }
            set { m_CurrentColumnSectionTypeID = value; }
        }


        /// <summary>
        /// HasBeam, HasFire, HasSlab and HasColumn hold no state of their own. They read and write
        /// the flags on the application, so both objects always agree.
        /// </summary>
        public bool HasBeam
        {
            get { return m_App.HasBeam; }
            set { m_App.HasBeam = value; }
        }

        public bool HasFire
        {
            get { return m_App.HasFire; }
            set { m_App.HasFire = value; }
        }

        public bool HasSlab
        {
            get { return m_App.HasSlab; }
            set { m_App.HasSlab = value; }
        }

        public bool HasColumn
        {
            get { return m_App.HasColumn; }
            set { m_App.HasColumn = value; }
        }


		// variables that will show from which kind of application the modification was done
		public bool FromBeam = false;
		/// <summary>
		/// All three flags start false. The setFrom helpers set exactly one of them true before
		/// each section-type or sub-root event is raised, and the flag stays set until the next
		/// such event.
		/// </summary>
		public bool FromSlab = false;
		public bool FromColumn = false;

        #endregion

 
 
		#region Constructor

        /// <summary>
        /// Registering this workspace as the application's only observer ties the application's
        /// callbacks to this instance. The twelve handlers then connect the add and remove events
        /// of all three sub-applications.
        /// </summary>
        public EC4_Composite_UI_Workspace(string id)
			: base(id, "Workspace")
		{
            // The application has to exist before the subscriptions below, because each one
            // attaches to one of its events.
            m_App = new EC4CompositeApplication("2021.01", new IObserver[] { this });

            // Beam, slab and column each get four handlers: section type added, section type
            // removed, sub-root added and sub-root removed.
            m_App.BeamSectionTypeWasAdded += new EventHandler(m_App_BeamSectionTypeWasAdded);
            m_App.BeamSectionTypeWasRemoved += new EventHandler(m_App_BeamSectionTypeWasRemoved);
            m_App.BeamSubRootWasAdded += new EventHandler(pSubRootWasAdded_Beam);
            m_App.BeamSubRootWasRemoved += new EventHandler(pSubRootWasRemoved_Beam);

            m_App.SlabSectionTypeWasAdded += new EventHandler(m_App_SlabSectionTypeWasAdded);
            m_App.SlabSectionTypeWasRemoved += new EventHandler(m_App_SlabSectionTypeWasRemoved);
            m_App.SlabSubRootWasAdded += new EventHandler(pSubRootWasAdded_Slab);
            m_App.SlabSubRootWasRemoved += new EventHandler(pSubRootWasRemoved_Slab);

            m_App.ColumnSectionTypeWasAdded += new EventHandler(m_App_ColumnSectionTypeWasAdded);
            m_App.ColumnSectionTypeWasRemoved += new EventHandler(m_App_ColumnSectionTypeWasRemoved);
            m_App.ColumnSubRootWasAdded += new EventHandler(pSubRootWasAdded_Column);
            m_App.ColumnSubRootWasRemoved += new EventHandler(pSubRootWasRemoved_Column);

			// The site is created last, and the Update methods reach the selection provider
			// through it.
			_site = new EC4WorkspaceSite();
        }
	#endregion





		#region Test
        /// <summary>
        /// Both test entry points create a TestGenerator bound to this workspace and run one action
        /// on it: Soto here, GenerateJobs in PerformJobGeneration.
        /// </summary>
        public void CreateXml()
        {
            TestGenerator tests = new TestGenerator(this);
            tests.Soto();
        }
        public void PerformJobGeneration()
        {
            TestGenerator tests = new TestGenerator(this);
            tests.GenerateJobs();
        }
        #endregion



        #region Reports

        /// <summary>
        /// The three report methods behave the same way. Each shows the given report in a modal
        /// ReportForm and returns only after the form is closed.
        /// </summary>
        public void UpdateBeamReport(XtraReport report)
        {
            ReportForm form = new ReportForm(report);
            form.ShowDialog();
        }

        public void UpdateSlabReport(XtraReport report)
        {
            ReportForm form = new ReportForm(report);
            form.ShowDialog();
        }

        public void UpdateColumnReport(XtraReport report)
        {
            ReportForm form = new ReportForm(report);
            form.ShowDialog();
        }

        #endregion



        #region Document

        /// <summary>
        /// Intentionally has an empty body, so calling it has no effect.
        /// </summary>
        public void ShowDockWindow()
        {
        }

        /// <summary>
        /// OpenDocument returns null on success, and on failure returns an error text that is
        /// posted to the TaskList.
        /// </summary>
        public void Open(string FilePath)
        {
            string error = m_App.OpenDocument(FilePath);
            // Messages are cleared after every open, whether it succeeded or not, so messages from
            // the previous job are dropped before any new error is added.
            MessengerBroadcast.ClearAll();
            if (error != null)
            {
                MessengerBroadcast.StartMessenger();
                MessengerBroadcast.AddMessage("TaskList", new EC4_Message(SeverityType.Error, "", "", error, "File open error"));
            }
            // The version check runs even after an open error, and it reads the application's
            // Document at that point.
            if (!m_App.Document.VersionIsCurrent)
            {
                MessageBox.Show(RM.GetString("MSG_JOB_FROM_OLD_VERSION"), RM.GetString("MSG_JOB_FROM_OLD_VERSION_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Hands the path to the application and returns its preview information without opening
        /// the document in the workspace.
        /// </summary>
        public OpenDocumentPreviewInfo PreviewDocument(string fullFilePath)
        {
            return m_App.PreviewDocument(fullFilePath);
        }

        /// <summary>
        /// Follows the same error handling as Open, but has no old-version warning.
        /// </summary>
        public void OpenBeam(string FilePath)
        {
            string error = m_App.OpenBeamDocument(FilePath);
            MessengerBroadcast.ClearAll();
            if (error != null)
            {
                MessengerBroadcast.StartMessenger();
                MessengerBroadcast.AddMessage("TaskList", new EC4_Message(SeverityType.Error, "", "", error, "File open error"));
            }
        }

        /// <summary>
        /// Delegates entirely to the application. No workspace event is raised.
        /// </summary>
        public void New()
        {
            m_App.NewDocument();
        }

        /// <summary>
        /// BeforeSaveEvent is raised first, so its handlers run before the document is written.
        /// </summary>
        public void SaveDocument()
        {
            if (BeforeSaveEvent != null)
            {
                BeforeSaveEvent(this, EventArgs.Empty);
            }
            // A false return counts as failure: it posts a TaskList error with an empty message
            // text and also shows a modal box.
            if (!m_App.SaveDocument(new object[0], new string[0]))
            {
                MessengerBroadcast.StartMessenger();
                MessengerBroadcast.AddMessage("TaskList", new EC4_Message(SeverityType.Error, "", "", "", "File save error"));
                MessageBox.Show("File access denied!", "File access denied!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Handles failure like SaveDocument, except that no message box is shown and only the
        /// TaskList entry is added.
        /// </summary>
        public void SaveNewFile(string fullName)
        {
            if (BeforeSaveEvent != null)
            {
                BeforeSaveEvent(this, EventArgs.Empty);
            }
            if (!m_App.SaveDocumentToNewFile(fullName, new object[0], new string[0]))
            {
                MessengerBroadcast.StartMessenger();
                MessengerBroadcast.AddMessage("TaskList", new EC4_Message(SeverityType.Error, "", "", "", "File save error"));
            }
        }

        #endregion



        #region Undo / Redo

        /// <summary>
        /// Silences the mediators of all three sub-applications, so they stay silent while the undo
        /// or redo runs.
        /// </summary>
        private void BeforeUndoRedo()
        {
            ((ApplicationBase)m_App.BeamApp).Document.Construction.Mediator.Silent = true;
            ((ApplicationBase)m_App.SlabApp).Document.Construction.Mediator.Silent = true;
            ((ApplicationBase)m_App.ColumnApp).Document.Construction.Mediator.Silent = true;
        }

        /// <summary>
        /// Turns silence off on all three mediators, then sends one modification notice, and only
        /// through the beam mediator.
        /// </summary>
        private void AfterUndoRedo()
        {
            ((ApplicationBase)m_App.BeamApp).Document.Construction.Mediator.Silent = false;
            ((ApplicationBase)m_App.SlabApp).Document.Construction.Mediator.Silent = false;
            ((ApplicationBase)m_App.ColumnApp).Document.Construction.Mediator.Silent = false;
            ((ApplicationBase)m_App.BeamApp).Document.Construction.Mediator.NotifyModification();
        }

        /// <summary>
        /// The order matters: silence, undo, restore and notify, then raise NotifyUndoCalled.
        /// Subscribers therefore see the state after the undo has finished.
        /// </summary>
        public void UndoCommand()
        {
            BeforeUndoRedo();
            m_App.Undo();
            AfterUndoRedo();
            if (NotifyUndoCalled != null)
            {
                NotifyUndoCalled(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Follows the same sequence as UndoCommand, but calls Redo and raises NotifyRedoCalled.
        /// </summary>
        public void RedoCommand()
        {
            BeforeUndoRedo();
            m_App.Redo();
            AfterUndoRedo();
            if (NotifyRedoCalled != null)
            {
                NotifyRedoCalled(this, EventArgs.Empty);
            }
        }

        #endregion



        #region Section Types

        /// <summary>
        /// Returns null when the application adds nothing. In that case the current ID stays as it
        /// was and NotifySectionTypesChanged is not raised.
        /// </summary>
        public SectionTypeBase AddBeamSectionType()
        {
            SectionTypeBase sType = m_App.AddBeamSectionType();
            // The slab and column versions below repeat this pattern, each updating its own
            // current ID.
            if (sType != null)
            {
                CurrentBeamSectionTypeID = sType.ID;
                if (NotifySectionTypesChanged != null)
                {
                    NotifySectionTypesChanged(this, EventArgs.Empty);
                }
                return sType;
            }
            return null;
        }

        public SectionTypeBase AddSlabSectionType()
        {
            SectionTypeBase sType = m_App.AddSlabSectionType();
            if (sType != null)
            {
                CurrentSlabSectionTypeID = sType.ID;
                if (NotifySectionTypesChanged != null)
                {
                    NotifySectionTypesChanged(this, EventArgs.Empty);
                }
                return sType;
            }
            return null;
        }

        public SectionTypeBase AddColumnSectionType()
        {
            SectionTypeBase sType = m_App.AddColumnSectionType();
            if (sType != null)
            {
                CurrentColumnSectionTypeID = sType.ID;
                if (NotifySectionTypesChanged != null)
                {
                    NotifySectionTypesChanged(this, EventArgs.Empty);
                }
                return sType;
            }
            return null;
        }

        /// <summary>
        /// The current ID becomes the source ID with a leading underscore, for example "S1" becomes
        /// "_S1". That assignment and the event both happen whatever the copy call returns.
        /// </summary>
        public bool CopyBeamSectionType(SectionTypeBase sType)
        {
            bool copied = m_App.CopyBeamSectionType(sType);
            // The source section type must not be null, because its ID is read here.
            CurrentBeamSectionTypeID = "_" + sType.ID;
            if (NotifySectionTypesChanged != null)
            {
                NotifySectionTypesChanged(this, EventArgs.Empty);
            }
            return copied;
        }

        public bool CopySlabSectionType(SectionTypeBase sType)
        {
            bool copied = m_App.CopySlabSectionType(sType);
            CurrentSlabSectionTypeID = "_" + sType.ID;
            if (NotifySectionTypesChanged != null)
            {
                NotifySectionTypesChanged(this, EventArgs.Empty);
            }
            return copied;
        }

        public bool CopyColumnSectionType(SectionTypeBase sType)
        {
            bool copied = m_App.CopyColumnSectionType(sType);
            CurrentColumnSectionTypeID = "_" + sType.ID;
            if (NotifySectionTypesChanged != null)
            {
                NotifySectionTypesChanged(this, EventArgs.Empty);
            }
            return copied;
        }

        /// <summary>
        /// Only re-raises UnitsChangedCalled, and only when a handler is attached.
        /// </summary>
        public void UnitsChanged()
        {
            if (UnitsChangedCalled != null)
            {
                UnitsChangedCalled(this, EventArgs.Empty);
            }
        }

        #endregion



        #region Application Event Handlers

        /// <summary>
        /// Each setFrom helper writes all three flags, so exactly one of them is true afterwards.
        /// </summary>
        private void setFromBeam()
        {
            FromBeam = true;
            FromSlab = false;
            FromColumn = false;
        }

        private void setFromSlab()
        {
            FromBeam = false;
            FromSlab = true;
            FromColumn = false;
        }

        private void setFromColumn()
        {
            FromBeam = false;
            FromSlab = false;
            FromColumn = true;
        }

        /// <summary>
        /// Every section-type handler sets the source flag first and then raises the shared
        /// workspace event. For example, a slab removal sets FromSlab and then raises
        /// SectionTypeWasRemoved.
        /// </summary>
        private void m_App_BeamSectionTypeWasAdded(object sender, EventArgs e)
        {
            setFromBeam();
            if (SectionTypeWasAdded != null)
            {
                SectionTypeWasAdded(this, EventArgs.Empty);
            }
        }

        private void m_App_BeamSectionTypeWasRemoved(object sender, EventArgs e)
        {
            setFromBeam();
            if (SectionTypeWasRemoved != null)
            {
                SectionTypeWasRemoved(this, EventArgs.Empty);
            }
        }

        private void m_App_SlabSectionTypeWasAdded(object sender, EventArgs e)
        {
            setFromSlab();
            if (SectionTypeWasAdded != null)
            {
                SectionTypeWasAdded(this, EventArgs.Empty);
            }
        }

        private void m_App_SlabSectionTypeWasRemoved(object sender, EventArgs e)
        {
            setFromSlab();
            if (SectionTypeWasRemoved != null)
            {
                SectionTypeWasRemoved(this, EventArgs.Empty);
            }
        }

        private void m_App_ColumnSectionTypeWasAdded(object sender, EventArgs e)
        {
            setFromColumn();
            if (SectionTypeWasAdded != null)
            {
                SectionTypeWasAdded(this, EventArgs.Empty);
            }
        }

        private void m_App_ColumnSectionTypeWasRemoved(object sender, EventArgs e)
        {
            setFromColumn();
            if (SectionTypeWasRemoved != null)
            {
                SectionTypeWasRemoved(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The Beam, Slab and Column wrappers pass the codes 1, 2 and 3 to a shared method.
        /// </summary>
        private void pSubRootWasAdded_Beam(object sender, EventArgs e)
        {
            pSubRootWasAdded(1);
        }

        private void pSubRootWasAdded_Slab(object sender, EventArgs e)
        {
            pSubRootWasAdded(2);
        }

        private void pSubRootWasAdded_Column(object sender, EventArgs e)
        {
            pSubRootWasAdded(3);
        }

        /// <summary>
        /// Code 1 selects beam and code 2 selects slab. Every other value, including 3, is treated
        /// as column.
        /// </summary>
        private void pSubRootWasAdded(int state)
        {
            if (state == 1)
            {
                setFromBeam();
            }
            else if (state == 2)
            {
                setFromSlab();
            }
            else
            {
                setFromColumn();
            }
            if (SubRootWasAdded != null)
            {
                SubRootWasAdded(this, EventArgs.Empty);
            }
        }

        private void pSubRootWasRemoved_Beam(object sender, EventArgs e)
        {
            pSubRootWasRemoved(1);
        }

        private void pSubRootWasRemoved_Slab(object sender, EventArgs e)
        {
            pSubRootWasRemoved(2);
        }

        private void pSubRootWasRemoved_Column(object sender, EventArgs e)
        {
            pSubRootWasRemoved(3);
        }

        /// <summary>
        /// Maps the codes the same way as pSubRootWasAdded, then raises SubRootWasRemoved with
        /// empty arguments.
        /// </summary>
        private void pSubRootWasRemoved(int state)
        {
            if (state == 1)
            {
                setFromBeam();
            }
            else if (state == 2)
            {
                setFromSlab();
            }
            else
            {
                setFromColumn();
            }
            if (SubRootWasRemoved != null)
            {
                SubRootWasRemoved(this, EventArgs.Empty);
            }
        }

        #endregion
		    
        }
}
