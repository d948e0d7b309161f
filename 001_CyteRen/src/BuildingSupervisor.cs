/*
 * Sits between the building application and its windows. It builds the application with four
 * observers, pairs each requested view with a presenter, and routes menu requests to dialogs,
 * commands and background runs. Long operations follow one pattern: RaiseThreadStartEvent disables
 * the model views, the ThreadedActionHandler runs the work, and a finish handler enables the views
 * again, raises OnThreadCompleted and, for design runs and exports, saves the job. Model changes
 * reported through the Notify methods clear the remembered run selections, and opening a document
 * rebinds every registered presenter to the new construction. A timer re-checks the licence every
 * thirty seconds.
 */
using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
using System.Collections;

using BasicOperations;
using BuildingKernel;
using BuildingApp;
using CheckLicense;
using PassiveView.Workplane;
using PassiveView.WorkSpace;
using PassiveView.Snap;
using PassiveView.ApplicationManagement.Grid;
using SupervisingController;
using SupervisingController.Snap;
using SupervisingController.WorkSpace;
using SupervisingController.MainView;
using SupervisingController.ApplicationManagement;
using SupervisingController.ApplicationManagement.Grid;
using SupervisingController.ApplicationManagement.Structural;
using BuildingWizard;
using BuildingShell;
using Vignette;
using System.Windows.Forms;

namespace CyteRen
{
    /// <summary>
    /// Implements IObserver, so the application calls the Notify methods below on model changes;
    /// this instance is the first of the four listeners handed to BuildingApplication in the
    /// constructor.
    /// </summary>
    public class BuildingSupervisor : IObserver, IOperator,
        SupervisingController.WorkSpace.IRunElement
    {
        /// <summary>
        /// Starts at demo until the constructor's licence check. The timer tick and Version_mode
        /// change it later; WasWebProtected and the version string read it.
        /// </summary>
        private VERSION m_version = VERSION.VER_DEMO;

        private BuildingApp.BuildingApplication theApp;
        /// <summary>
        /// Culture at start-up and the culture the user asked for. ExitApp passes both to
        /// ArrangeLocalizationsStuff, so a language change is only handed on when the application
        /// closes.
        /// </summary>
        private string m_initial_culture = "";
        private string m_requested_culture = "";
        /// <summary>
        /// Runs every long operation on its worker and reports each kind of ending through its own
        /// event, all wired in the constructor.
        /// </summary>
        private CyteRen.Classes.CalculationHandler.ThreadedActionHandler m_thrAction_handler;
        /// <summary>
        /// One request manager is shared: the workplane manager gets this same instance, and every
        /// presenter and facade built later is given it too.
        /// </summary>
        private RequestManager m_requestManager;
        /// <summary>
        /// Every presenter built here is appended to it, so NotifyOpen can rebind them, the thread
        /// handlers can enable or disable all model views together, and groups of windows can be
        /// closed by kind.
        /// </summary>
        private CyteRen.Classes.PresenterManager m_presenterManager;
        private CyteRen.Classes.DefaultContainer m_defaultContainer;
        /// <summary>
        /// Tracks the model workplanes and which one is active; the selection utilities read the
        /// active one through m_active_mvp.
        /// </summary>
        private CyteRen.Classes.WorkplaneManager m_workplaneManager;
        private ProtectionNmspc.Protection m_prot;
        private CheckLicense.Check m_web_prot;
        /// <summary>
        /// Set on the first timer tick that finds a workspace. From then on the licence checks
        /// broadcast their messages, and a return from demo to a licensed version is announced.
        /// </summary>
        private bool casted;
        private System.Windows.Forms.Timer m_hasp_timer;
        /// <summary>
        /// Records whether the last _BeginLoud really switched loud mode on, so the paired _EndLoud
        /// undoes only what was done.
        /// </summary>
        private bool loud_activated;
        // The workplane manager's active view, which it drops when that view is closed.
        private IModelWorkplane m_active_mvp { get { return m_workplaneManager.Active_mvp; } }
        /// <summary>
        /// Remembered selection for the stand-alone member design dialog. While the flag is false
        /// the dialog is seeded with the full component list instead; ClearRunUserChoices resets
        /// both.
        /// </summary>
        private bool StandAlone_MD_List_Initialized;
        private System.Collections.Generic.IList<string> StandAlone_MD_List = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Stays null until NotifyOpen or SaveNewDocument calls ResetChecksResultsFacade. The run
        /// methods call ClearResults on it, so a document must have been opened first.
        /// </summary>
        private CyteRen.AppFormsManagement.ChecksResultsViewFacade m_checksResultsViewFacade;

        /// <summary>
        /// Raised with the description of the next undo or redo step and whether it may be offered;
        /// see NextAvailableCommForUndoChanged and NextAvailableCommForRedoChanged.
        /// </summary>
        public event SupervisingController.WorkSpace.UndoTextChangedHandler UndoTextChanged;
        public event SupervisingController.WorkSpace.RedoTextChangedHandler RedoTextChanged;
        /// <summary>
        /// OnThreadStarted fires from RaiseThreadStartEvent before work is queued;
        /// OnThreadCompleted fires from the finish handlers after the model views are enabled
        /// again.
        /// </summary>
        public event SupervisingController.WorkSpace.OnThreadCompletedHandler OnThreadCompleted;
        public event SupervisingController.WorkSpace.OnThreadStartedHandler OnThreadStarted;
        /// <summary>
        /// Takes the folder of the running assembly as the base for every application directory,
        /// and clears the previous session's log on start-up. The folder has no trailing
        /// separator.
        /// </summary>
        private void InitializeDirectoryManager()
        {
            // Assembly.Location is the full path of the loaded assembly file, and GetDirectoryName
            // strips the file name to leave its folder.
            string appLocation = this.GetType().Assembly.Location;
            string appLocationDir =
                System.IO.Path.GetDirectoryName(appLocation);
            DirectoriesManager.Instance.InitializeDirectories(
                appLocationDir);
            // File.Delete does not throw when the file is absent, so a first start without a log
            // goes through; it does throw if the folder is missing or the file is in use.
            System.IO.File.Delete(ConfigurationAdapter.LogFile);
        }

        public BasicOperations.Resourcer ResourcesAccess
        {
            get
            {
                // Read through the current document's mediator on every access, so it follows
                // whichever document is open. The constructor may only read it after theApp has
                // been created.
                return theApp.Document.Construction.Mediator.ResourcesAccess;
            }
        }

        internal bool WasWebProtected
        {
            // m_web_lic is filled through the ref argument of every CheckLicence call; the result
            // is true only when that flag is set and the edition is not demo.
            get { return (m_version != VERSION.VER_DEMO) && m_web_lic; }
        }

        public BuildingSupervisor(ProtectionNmspc.Protection prot,
            CheckLicense.Check web_prot)
        {
            // Both cultures start equal, so SetNextCulture reports a change only once a different
            // culture is requested.
            m_initial_culture = ConfigurationAdapter.Culture;
            m_requested_culture = m_initial_culture;
            this.m_prot = prot;
            this.m_web_prot = web_prot;
            // Runs before any other object is built, so the directories are set and the old log is
            // gone by the time BuildingApplication is constructed.
            InitializeDirectoryManager();
            m_presenterManager = new CyteRen.Classes.PresenterManager();
            m_defaultContainer = new CyteRen.Classes.DefaultContainer();
            m_workplaneManager = new CyteRen.Classes.WorkplaneManager();
            // The application receives these four observers; this supervisor, the default
            // container, the presenter manager and the workplane manager all hear of model
            // changes.
            IObserver[] listeners = new IObserver[4];
            listeners[0] = this;
            listeners[1] = m_defaultContainer;
            listeners[2] = m_presenterManager;
            listeners[3] = m_workplaneManager;
            CommandHandler newCommandHandler = new CommandHandler(100);

            // Must exist before ResourcesAccess is read, because that property goes through
            // theApp.Document; the ThreadedActionHandler and the licence check below both read it.
            theApp = new BuildingApp.BuildingApplication("2025.01", listeners, newCommandHandler);

            m_requestManager = new RequestManager(theApp, m_defaultContainer);
            m_workplaneManager.RequestManager = m_requestManager;
            m_workplaneManager.TheApp = theApp;
            // A loud change of a default item refreshes the database presenters; copy requests
            // from the request manager come back here through Copy, and a finished move refreshes
            // the workplanes.
            m_defaultContainer.OnDefaultItemLoudlyChanged += new EventHandler(defaultContainer_OnDefaultItemLoudlyChanged);
            CyteRen.Binding.ModelComponentViewBinder.OnLoadsViewRequested += new CyteRen.Binding.OnLoadsViewRequestedHandler(ModelComponentViewBinder_OnLoadsViewRequested);
            // The command handler reports every change of the next undo or redo step; the handlers
            // turn these into UndoTextChanged and RedoTextChanged.
            newCommandHandler.NextAvailableCommandForRedoChanged += new NextAvailableCommandForRedoChangedHandler(NextAvailableCommForRedoChanged);
            newCommandHandler.NextAvailableCommandForUndoChanged += new NextAvailableCommandForUndoChangedHandler(NextAvailableCommForUndoChanged);
            m_requestManager.CopyAsked += new CopyAskedHadler(m_requestManager_CopyAsked);
            m_requestManager.ExMoveDone += new EventHandler(m_requestManager_ExMoveDone);

            // Each finished event maps to one ending. General calls, checks, undo, redo and copy
            // use the plain ending; design runs, composite runs, Run and export to instant also
            // save; instant analysis, the two automatic load phases and composite beam relations
            // have their own handlers.
            m_thrAction_handler = new CyteRen.Classes.CalculationHandler.ThreadedActionHandler(ResourcesAccess);
            m_thrAction_handler.OnFinishedGeneralAction += m_thrAction_handler_OnThreadFinished;
            m_thrAction_handler.OnFinishedChecks += m_thrAction_handler_OnThreadFinished;
            m_thrAction_handler.OnFinishedRunCompositeElements += m_thrAction_handler_OnThreadFinished_withSave;
            m_thrAction_handler.OnFinishedRunShearWallDesign += m_thrAction_handler_OnThreadFinished_withSave;
            m_thrAction_handler.OnFinishedRunStripDesign += m_thrAction_handler_OnThreadFinished_withSave;
            m_thrAction_handler.OnFinishedRunBaseDesign += m_thrAction_handler_OnThreadFinished_withSave;
            m_thrAction_handler.OnFinishedRunCCDesign += m_thrAction_handler_OnThreadFinished_withSave;
            m_thrAction_handler.OnFinishedRunMemberDesign += m_thrAction_handler_OnThreadFinished_withSave;
            m_thrAction_handler.OnFinishedExportToInstant += m_thrAction_handler_OnThreadFinished_withSave;
            m_thrAction_handler.OnFinishedRunInstantAnalysis += m_thrAction_handler_OnThreadFinished_runInstant;
            m_thrAction_handler.OnFinishedAutoLoadsPrimary += m_thrAction_handler_OnLoadsPrimaryFinished;
            m_thrAction_handler.OnFinishedAutoLoadsSecondary += m_thrAction_handler_OnLoadsSecondaryFinished;
            m_thrAction_handler.OnFinishedUndoRedo += m_thrAction_handler_OnThreadFinished;
            m_thrAction_handler.OnFinishedCopy += m_thrAction_handler_OnThreadFinished;
            m_thrAction_handler.OnFinishedRun += m_thrAction_handler_OnThreadFinished_withSave;
            m_thrAction_handler.OnFinishedGenerateBeamRunRelations += m_thrAction_handler_OnFinishedGenerateBeamRunRelations;

            // The first licence check is silent because no workspace exists yet to show messages;
            // m_web_lic is filled through ref.
            m_version = CyteRen.Hasp.ProtectionInst.CheckLicence(prot, web_prot, ResourcesAccess,
                CyteRen.Hasp.HASP_ERROR_DISPLAY_MODE.SILENT, ref m_web_lic);
            // m_work is still null here, so only SupervisorOperations.AppVersion is set now; the
            // version string reaches the workspace when the Workspace setter runs this again.
            _setVerSideEffects();

            m_hasp_timer = new System.Windows.Forms.Timer();
            // 30 * 1000 milliseconds gives a licence check every 30 seconds. A Windows Forms timer
            // ticks through the message loop, so the tick handler runs on the UI thread.
            m_hasp_timer.Interval = 30 * 1000;
            m_hasp_timer.Tick += new EventHandler(m_hasp_timer_Tick);
            m_hasp_timer.Start();
        }

        private VERSION Version_mode
        {
            set
            {
                // Equal values return early, so the version string is rebuilt only when the
                // edition really changes.
                if (value == m_version)
                    return;
                m_version = value;
                _setVerSideEffects();
            }
        }

        private void _setVerSideEffects()
        {
            // Builds the title from the application version, a release text and an edition tag;
            // for example VER_LITE appends " - LITE". A VERSION value other than the four tested
            // gets no tag.
            string appVer = theApp.Version;

            appVer += " - "
                + "Release: 25/11/2025 (2025.01b)";

            if (m_version == VERSION.VER_DEMO)
                appVer += " - DEMO";
            else if (m_version == VERSION.VER_LITE)
                appVer += " - LITE";
            else if (m_version == VERSION.VER_MEDIUM)
                appVer += " - MED";
            else if (m_version == VERSION.VER_FULL)
                appVer += " - FULL";

            // Skipped while no workspace is attached; the Workspace setter calls this method again
            // once one is.
            if (m_work != null)
                m_work.SetVersionString(appVer);

            // Set on every call, with or without a workspace, so SupervisorOperations always sees
            // the current edition.
            SupervisorOperations.AppVersion = m_version;
        }
        private void m_hasp_timer_Tick(object sender, EventArgs e)
        {
            // Trace: before a workspace exists, mode stays SILENT and casted stays false. On the
            // first tick with a workspace, mode becomes MESSAGEBROADCAST_ALL and casted turns
            // true. After that, a licensed version ticks with MESSAGEBROADCAST while a demo one
            // stays SILENT.
            VERSION checked_ver_before = m_version;
            CyteRen.Hasp.HASP_ERROR_DISPLAY_MODE mode = CyteRen.Hasp.HASP_ERROR_DISPLAY_MODE.SILENT;

            if ((!casted) || (m_version != VERSION.VER_DEMO))
            {
                if (this.m_work != null)
                {
                    if (!casted)
                    {
                        mode = CyteRen.Hasp.HASP_ERROR_DISPLAY_MODE.MESSAGEBROADCAST_ALL;
                    }
                    else
                    {
                        mode = CyteRen.Hasp.HASP_ERROR_DISPLAY_MODE.MESSAGEBROADCAST;
                    }
                    casted = true;
                }
            }

            // Writes the field directly rather than through Version_mode, so _setVerSideEffects
            // does not run on a tick.
            m_version = CyteRen.Hasp.ProtectionInst.CheckLicence(this.m_prot, m_web_prot, ResourcesAccess, mode, ref m_web_lic);
            VERSION checked_ver_after = m_version;

            // Announces recovery only on a change from demo to licensed after messages have
            // started; for example DEMO before, FULL after and casted true give one
            // CONNECTION_REESTABLISHED message.
            if ((checked_ver_after != VERSION.VER_DEMO) && (checked_ver_before == VERSION.VER_DEMO) && casted)
            {
                BasicOperations.MessageBroadcaster.AddMessage(
                   ResourcesAccess.GetResourceString("CONNECTION_REESTABLISHED"), MESSAGE_TYPE.INFORMATION);
            }
        }


        void m_requestManager_ExMoveDone(object sender, EventArgs e)
        {
            // Redraws the workplanes after the request manager reports a finished move, with the
            // same false argument that _copy passes.
            m_workplaneManager.UpdateModelWorkPlanes(false);
        }

        private void ResetChecksResultsFacade()
        {
            // The old facade's handlers come off first. A new EventHandler on the same target and
            // method compares equal to the stored one, so -= finds and removes the subscription.
            // Without this, a replaced facade could still start and end threads here.
            if (m_checksResultsViewFacade != null)
            {
                m_checksResultsViewFacade.OnStartedPreparations -= new EventHandler(m_checksResultsViewFacade_OnStartedPreparations);
                m_checksResultsViewFacade.OnFinishedPreparations -= new EventHandler(m_checksResultsViewFacade_OnFinishedPreparations);
            }
            // Bound to the current construction, so it is rebuilt whenever a document is opened or
            // saved under a new name.
            m_checksResultsViewFacade = new CyteRen.AppFormsManagement.ChecksResultsViewFacade(this.Document.Construction as BuildingApp.Construction, this.RequestManager);
            m_checksResultsViewFacade.OnStartedPreparations += new EventHandler(m_checksResultsViewFacade_OnStartedPreparations);
            m_checksResultsViewFacade.OnFinishedPreparations += new EventHandler(m_checksResultsViewFacade_OnFinishedPreparations);
        }

        void defaultContainer_OnDefaultItemLoudlyChanged(object sender, EventArgs e)
        {
            // A default item changed loudly, so presenters showing database lists reload them.
            m_presenterManager.NotifyDataBasePresenters();
        }

        void m_requestManager_CopyAsked(object sender, CopyEventArgs args)
        {
            // args.distances may be null; Copy then returns without starting anything.
            Copy(args.list, args.distances);
        }

        void ModelComponentViewBinder_OnLoadsViewRequested(object sender, CyteRen.Binding.LoadViewRequestedArgs args)
        {
            (args.view as ApplicationGUI.IApplicationForm).ShowDialog();
        }


        void m_thrAction_handler_OnThreadFinished(EventArgs args)
        {
            // Views come back before listeners hear of completion, and nothing is saved.
            EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                this.OnThreadCompleted(this, new System.EventArgs());
        }

        void m_thrAction_handler_OnThreadFinished_withSave(EventArgs args)
        {
            EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                this.OnThreadCompleted(this, new System.EventArgs());

            // Saves after completion so run and export results go with the job; if saving throws,
            // _save falls back to a Save As dialog.
            this._save();
        }

        void m_thrAction_handler_OnThreadFinished_runInstant(CyteRen.Classes.CalculationHandler.FinishedRunEventArgs args)
        {
            EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                this.OnThreadCompleted(this, new System.EventArgs());

            this._save();

            // Records the instant analysis outcome on the active building after the save.
            _informInstantRunStatus(args.success);
        }

        private void RaiseThreadStartEvent(bool closeChecks)
        {
            // Model views are disabled first and only enabled again by a finish handler.
            // Properties presenters are always closed; checks presenters only when closeChecks is
            // true.
            EnableModelViews(false);
            m_presenterManager.ClosePropertiesPresenters();
            if (closeChecks) m_presenterManager.CloseChecksPresenters_();

            if (this.OnThreadStarted != null)
                this.OnThreadStarted(this, new System.EventArgs());
        }
        private void RaiseThreadStartEvent()
        {
            // Default form, used by most operations: checks presenters are closed as well.
            RaiseThreadStartEvent(true);
        }
        private void RaiseThreadStartEventNoChecks()
        {
            // Keeps checks presenters open; used while checks results are prepared and for the
            // weight and level-area calculations.
            RaiseThreadStartEvent(false);
        }



        /// <summary>
        /// Cleared only around the commit of the secondary automatic loads, so any undo text pushed
        /// during that commit reports no available undo.
        /// </summary>
        private bool _enableUndo = true;
        void NextAvailableCommForUndoChanged(object sender, NextAvailableCommandChangedArgs args)
        {
            // A null command means there is no step to undo; the event then gets an empty
            // description and false. Nothing is built when no handler is subscribed.
            CommandBase comm = args.command;
            if (UndoTextChanged != null)
            {
                string desc = "";
                bool exists = false;
                if (comm != null)
                {
                    desc = comm.Description;
                    exists = true;
                }
                UndoTextChanged(this, new UndoRedoTextArgs(exists && _enableUndo, desc));
            }
        }

        void NextAvailableCommForRedoChanged(object sender, NextAvailableCommandChangedArgs args)
        {
            CommandBase comm = args.command;
            if (RedoTextChanged != null)
            {
                string desc = "";
                bool exists = false;
                if (comm != null)
                {
                    desc = comm.Description;
                    exists = true;
                }
                // Unlike undo, redo availability ignores _enableUndo.
                RedoTextChanged(this, new UndoRedoTextArgs(exists, desc));
            }
        }

        public void RequestTypical1()
        {
            // ShowWizard returns false when no new document resulted, and then nothing else
            // happens.
            bool new_doc = BuildingWizard.GarnorenBuildingWizard.ShowWizard(theApp);
            if (!new_doc)
                return;

            // NotifyOpen is bracketed by _BeginLoud and _EndLoud so observers react to the new
            // document in loud mode; the two calls must stay paired.
            _BeginLoud(LOUD_CHECK.NONE);
            theApp.Document.Construction.Mediator.NotifyOpen();
            _EndLoud();
        }

        public void RequestVign()
        {
            // Same flow as RequestTypical1, with the Vignette dialog as the source of the new
            // document.
            bool new_doc = Vignette.Vignette.Show(theApp);
            if (!new_doc)
                return;
            _BeginLoud(LOUD_CHECK.NONE);
            theApp.Document.Construction.Mediator.NotifyOpen();
            _EndLoud();
        }


        public IMainVco RequireModelView()
        {
            // The main view and the section listing view share one MainPresenter, which gets fresh
            // section and grid providers bound to the current Informer.
            IMainVco view = ApplicationGUI.Factories.ViewFactory.GenerateMainView();
            ISectionListVco view_2 = ApplicationGUI.Factories.ViewFactory.GenerateSectionListingView();
            IMainPresenter presenter = new PresentationLayer.Presenter.MainPresenter(view, view_2, m_requestManager, this.SectionInfoProvider, this.GridInfoProvider, ResourcesAccess, this);
            // These three events open properties, loads and snap windows through the handlers
            // below.
            presenter.OnAskedLoads += new OnAskedLoadsHandler(presenter_OnAskedLoads);
            presenter.OnAskedProperties += new OnAskedPropertiesHandler(presenter_OnAskedProperties);
            presenter.OnAskedSnap += new OnAskedSnapHandler(presenter_OnAskedSnap);
            m_presenterManager.Append(presenter);
            // The view must implement IModelWorkplaneContainer; its workplane joins the workplane
            // manager, which tracks the active workplane read by the utilities.
            m_workplaneManager.Append((view as IModelWorkplaneContainer).WorkPlane);
            return view;
        }

        private void presenter_OnAskedSnap(object obj, ModelEventArgs args)
        {
            // Requests without a model are ignored here, as in the properties and loads handlers.
            if (args.model == null)
                return;

            // Each request opens a new snap window; its presenter is registered so ColorTool can
            // close it through CloseSnapPresenters.
            ApplicationGUI.ISnapForm vco = ApplicationGUI.Factories.ViewFactory.GenerateSnapView();
            ISnapPresenter presenter = new PresentationLayer.Presenter.SnapPresenter(vco, args.model as BuildingKernel.ModelComponent);
            m_presenterManager.Append(presenter);
            m_work.AddView(vco);
        }

        private void presenter_OnAskedProperties(object obj, ModelEventArgs args)
        {
            if (args.model == null)
                return;

            IModelPresenter modelPres = null;
            // GetComponentView returns the view and fills modelPres through ref; a null view means
            // no window is shown.
            object view = CyteRen.Binding.ModelComponentViewBinder.GetComponentView(Informer, args.model as BuildingKernel.ModelComponent, m_requestManager, ref modelPres);
            if (view != null)
            {
                // Registration lets NotifyOpen rebind these presenters; a view whose presenter is
                // neither kind is still shown but not registered.
                if (modelPres is IStructuralPresenter)
                    m_presenterManager.Append(modelPres as IStructuralPresenter);
                if (modelPres is ISupportPresenter)
                    m_presenterManager.Append(modelPres as ISupportPresenter);

                m_work.AddView(view);
            }
        }

        private void presenter_OnAskedLoads(object obj, ModelEventArgs args)
        {
            if (args.model == null)
                return;

            // Loading-case containers get a loads form, a Slab that is not such a container falls
            // back to the properties window, and any other model is ignored. The container test
            // comes first, so it wins when both apply.
            if (args.model is BuildingApp.BuildingStruct.Creature.Loadings.ILoadingCaseContainer)
            {
                ILoadsPresenter loads_presenter = null;
                ApplicationGUI.IApplicationForm view =
                    (ApplicationGUI.IApplicationForm)CyteRen.Binding.ModelComponentViewBinder.GetComponentLoadsForm(
                        args.model as BuildingKernel.ModelComponent, m_requestManager, ref loads_presenter);
                if (view == null)
                    return;

                // Registered so CloseLoadsPresenters can close the form before load operations and
                // before the wind utility.
                m_presenterManager.Append(loads_presenter);
                m_work.AddView(view);
            }
            else if (args.model is BuildingStruct.Slab)
            {
                presenter_OnAskedProperties(obj, args);
            }

        }

        public PassiveView.WorkSpace.ISectionCompleteListVco RequireSectionDBView()
        {
            ISectionCompleteListVco view = ApplicationGUI.Factories.ViewFactory.GenerateSectionFullListView();
            // The section manager gets its own operations adapter; its property requests go to
            // sectionmanager_OnAskedProperties, not to the component properties handler.
            ISectionManager presenter = new PresentationLayer.Presenter.Workspace.SectionManager(view, this.SectionInfoProvider, m_requestManager, this.GenerateSectionOperationsAdapter(), ResourcesAccess);
            presenter.OnAskedProperties += new OnAskedPropertiesHandler(sectionmanager_OnAskedProperties);
            m_presenterManager.Append(presenter);

            return view;
        }

        private void sectionmanager_OnAskedProperties(object obj, ModelEventArgs args)
        {
            // The cast throws InvalidCastException if the model is not a SectionTypeBase; the
            // section manager is the only source wired to this handler.
            BuildingKernel.SectionTypeBase st = (BuildingKernel.SectionTypeBase)args.model;
            CyteRen.Binding.SectionViewBinderLoader loader = new CyteRen.Binding.SectionViewBinderLoader(st, ResourcesAccess);
            // Load returns whether the section was accepted; only then are listeners told of the
            // change through a fresh operations adapter.
            bool ok = loader.Load();
            if (ok)
                GenerateSectionOperationsAdapter().NotifySectionChanged(st);
        }

        public IStructuralListVco RequireStructuralView()
        {
            IStructuralListVco view = ApplicationGUI.Factories.ViewFactory.GenerateStructuralView();
            // Property requests from the structural list use the same handler as the main view, so
            // they open component windows the same way.
            IStructuralListPresenter presenter = new PresentationLayer.Presenter.Workspace.StructuralListPresenter(view, this.m_requestManager, Informer, ResourcesAccess);
            presenter.OnAskedProperties += new OnAskedPropertiesHandler(presenter_OnAskedProperties);
            m_presenterManager.Append(presenter);

            return view;
        }

        public IMaterialListVco RequireMaterialDBView()
        {
            IMaterialListVco view = ApplicationGUI.Factories.ViewFactory.GenerateMaterialListView();
            // The material manager gets a new provider, a new operations adapter and a material
            // view binder, all rebuilt by NotifyOpen.
            IMaterialManager presenter = new PresentationLayer.Presenter.Workspace.MaterialManager(view, this.MaterialInfoProvider, m_requestManager, this.GenerateMaterialOperationsAdapter(), new CyteRen.Binding.MaterialViewBinder(ResourcesAccess),ResourcesAccess);

            m_presenterManager.Append(presenter);

            return view;
        }

        public IGridVCO RequireGridView()
        {
            IGridVCO view = ApplicationGUI.Factories.ViewFactory.GenerateGridView();
            // The grid presenter reads grids through Informer, which also serves as
            // GridInfoProvider.
            IGridPresenter presenter = new PresentationLayer.Presenter.Grid.GridPresenter(view, GridInfoProvider, m_requestManager, ResourcesAccess);
            m_presenterManager.Append(presenter);

            return view;
        }

        public void _BeginLoud(LOUD_CHECK chk)
        {
            BuildingApp.Visitor.SetSilentBuildingVisitor loud_visitor = null;
            // NONE matches no case, so it always falls through and activates loud mode.
            switch (chk)
            {
                // ALL returns early only if both visitors are set; LOADS and NORMAL each test
                // their own. Example: LOADS with the load visitor already set clears
                // loud_activated and returns, so the matching _EndLoud does nothing.
                case LOUD_CHECK.ALL:
                    if (LoadsVisitorLoaded && NormalVisitorLoaded)
                    {
                        loud_activated = false;
                        return;
                    }
                    break;
                case LOUD_CHECK.LOADS:
                    if (LoadsVisitorLoaded)
                    {
                        loud_activated = false;
                        return;
                    }
                    break;
                case LOUD_CHECK.NORMAL:
                    if (NormalVisitorLoaded)
                    {
                        loud_activated = false;
                        return;
                    }
                    break;
            }

            // Every step from here needs m_work to be set. Workplane visitors and the request
            // manager go loud, message board updates are held back, the workspace shows a running
            // thread, and the construction tree is visited with silent set to false.
            loud_activated = true;
            m_workplaneManager.SetVisitorsLoud(true);
            m_requestManager.Loud = true;
            m_work.UpdateMessageBoard = false;
            m_work._BeginThread();
            loud_visitor = new BuildingApp.Visitor.SetSilentBuildingVisitor(false);
            theApp.Document.Construction.Root.Accept(loud_visitor);

        }
        public void _EndLoud()
        {
            if (!loud_activated)
                return;

            // Reverses _BeginLoud: the tree is made silent again first, then the request manager,
            // the workplanes and the workspace thread state are restored, and the message board
            // resumes last.
            BuildingApp.Visitor.SetSilentBuildingVisitor silent_visitor = null;
            silent_visitor = new BuildingApp.Visitor.SetSilentBuildingVisitor(true);
            theApp.Document.Construction.Root.Accept(silent_visitor);

            m_requestManager.Loud = false;
            m_workplaneManager.SetVisitorsLoud(false);
            m_work._EndThread();

            m_work.UpdateMessageBoard = true;
        }

        public void SetActiveMvp(IModelWorkplane mvp)
        {
            // The selection utilities act on this workplane's selection and do nothing while none
            // is active.
            m_workplaneManager.Active_mvp = mvp;
        }

        public void NotifyAdded(object component)
        {
            // Adding or removing a grid keeps the stored run choices; any other model component
            // clears them.
            if ((component is BuildingKernel.ModelComponent) &&
                !(component is BuildingGrid.Grid))
            {
                ClearRunUserChoices();
            }
        }

        public void NotifyRemoved(object component)
        {
            if ((component is BuildingKernel.ModelComponent) &&
               !(component is BuildingGrid.Grid))
            {
                ClearRunUserChoices();
            }
        }

        public void NotifyModified(object obj)
        {
            // Every modification, move or rename clears the stored choices, whatever the object.
            ClearRunUserChoices();
        }

        public void NotifyMove(object component)
        {
            ClearRunUserChoices();
        }

        public void NotifySelected(object selected, bool redraw)
        {
        }
        public void NotifyOpen()
        {
            // UpdatePresenterInformers is passed as a callback so presenters read the new
            // document's Informer, sources and providers; then stored choices are dropped and the
            // checks facade is rebuilt for the new construction.
            m_presenterManager.UpdatePresenters(UpdatePresenterInformers);
            ClearRunUserChoices(); 
            ResetChecksResultsFacade();
        }

        private bool UpdatePresenterInformers(object obj)
        {
            // An else-if chain: a presenter matching several interfaces is updated only for the
            // first one listed. It returns true for every object, including those that match none.
            if (obj is IMainPresenter)
            {
                IMainPresenter o = obj as IMainPresenter;
                // The provider properties build new instances over the current Informer, so
                // providers handed out earlier would keep pointing at the previous document.
                o.SectionInfoProvider = this.SectionInfoProvider;
                o.GridInfoProvider = this.GridInfoProvider;
                o.ResourceMan = this.ResourcesAccess;
            }
            else if (obj is ISectionManager)
            {
                ISectionManager o = obj as ISectionManager;
                o.SectionInfoProvider = this.SectionInfoProvider;
                o.SectionOperationsAdapter = this.GenerateSectionOperationsAdapter();
            }
            else if (obj is IMaterialManager)
            {
                IMaterialManager o = obj as IMaterialManager;
                o.MaterialInfoProvider = this.MaterialInfoProvider;
                o.MaterialOperationsAdapter = this.GenerateMaterialOperationsAdapter();
                o.MaterialViewManager = new CyteRen.Binding.MaterialViewBinder(ResourcesAccess);
                o.ResourceMan = ResourcesAccess;
            }
            else if (obj is IGeneralInfoPresenter)
            {
                IGeneralInfoPresenter o = obj as IGeneralInfoPresenter;
                o.Document = this.Document;
            }
            else if (obj is IQuakePresenter)
            {
                IQuakePresenter o = obj as IQuakePresenter;
                o.Source = (Document.Construction as BuildingApp.Construction).QuakeInfo;
                o.ResourceMan = ResourcesAccess;
            }
            else if (obj is IFireDataPresenter)
            {
                IFireDataPresenter o = obj as IFireDataPresenter;
                o.Source = (Document.Construction as BuildingApp.Construction).FireData;
                o.ResourceMan = ResourcesAccess;
            }

            else if (obj is IConcreteDesignDataPresenter)
            {
                IConcreteDesignDataPresenter o = obj as IConcreteDesignDataPresenter;
                o.Source = (Document.Construction as BuildingApp.Construction).ConcreteDesignData;
                o.ResourceMan = ResourcesAccess;
            }
            else if (obj is SupervisingController.WorkSpace.IStructuralListPresenter)
            {
                SupervisingController.WorkSpace.IStructuralListPresenter o = obj as SupervisingController.WorkSpace.IStructuralListPresenter;
                o.Informer = Informer;
                o.ResourceMan = ResourcesAccess;
            }
            else if (obj is IGridPresenter)
            {
                IGridPresenter o = obj as IGridPresenter;
                o.GridInfoProvider = GridInfoProvider;
                o.ResourceMan = ResourcesAccess;
            }
            else if (obj is IStructuralPresenter)
            {
                // All structural presenters get material and section providers; only the wall,
                // strip, base and concrete column kinds also get the Informer.
                IStructuralPresenter o = obj as IStructuralPresenter;
                o.MaterialInfoProvider = this.MaterialInfoProvider;
                o.SectionInfoProvider = this.SectionInfoProvider;

                if (obj is IWallPresenter)
                {
                    IWallPresenter pp = o as IWallPresenter;
                    pp.Informer = Informer;
                }
                else if (obj is IStripPresenter)
                {
                    IStripPresenter pp = o as IStripPresenter;
                    pp.Informer = Informer;
                }
                else if (obj is IBasePresenter)
                {
                    IBasePresenter pp = o as IBasePresenter;
                    pp.Informer = Informer;
                }
                else if (obj is IConcreteColumnPresenter)
                {
                    IConcreteColumnPresenter pp = o as IConcreteColumnPresenter;
                    pp.Informer = Informer;
                }
            }

            return true;
        }


        public void NotifyRename(string oldName, string newName, System.Type typeOfObject)
        {
            ClearRunUserChoices();
        }

        public void SaveNewDocument(string FileName)
        {
            // Order: close checks presenters, save under the new name, rebuild the checks facade,
            // then reset design info. _save also ends up here from its Save As fallback.
            this.m_presenterManager.CloseChecksPresenters();
            this.theApp.SaveDocumentToNewFile(FileName, new object[0], new string[0]);
            ResetChecksResultsFacade();
            this.theApp.ResetDesignInfo();
        }

        /// <summary>
        /// File > Save: a job never saved (no file) is saved where the user chooses, as _save does.
        /// </summary>
        public void SaveDocument()
        {
            _save();
        }

        public void NewDocument()
        {
            theApp.NewDocument();
        }

        public void OpenDocument(string FileName)
        {
            // OpenDocument returns null on success and an error text otherwise, which is broadcast
            // as an error.
            string mes = theApp.OpenDocument(FileName);
            if(mes != null)
                BasicOperations.MessageBroadcaster.AddMessage(mes, MESSAGE_TYPE.ERROR);
        }

        BuildingApp.Informer Informer
        {
            get
            {
                // Read from the current construction on each access, so it changes when another
                // document is opened.
                return (this.theApp.Document.Construction as BuildingApp.Construction).Informer;
            }
        }

        public string ActiveFileName
        {
            get
            {
                return this.theApp.WorkingFileName;
            }
        }

        private void Copy(System.Collections.ArrayList list, double[] dist)
        {
            // A null distance array ends the request before the views are disabled or a thread is
            // started.
            if (dist == null)
                return;
            RaiseThreadStartEvent();
            // _copy runs through the threaded handler; OnFinishedCopy then enables the views again
            // without saving.
            m_thrAction_handler.CopyCall(list, dist, _copy);
        }

        private void _copy(System.Collections.ArrayList list, double[] distances)
        {
            // Silent is set for the whole copy and cleared only after the commit; presenters are
            // told of the copies one by one at the end.
            this.theApp.Document.Construction.Mediator.Silent = true;
            ArrayList copied_items = new ArrayList();

            BuildingApp.Command.AddCommand add_command;
            ModelComponent copied_component;

            // The flag starts true, so StockNames is always tried; if it fails, a warning is shown
            // and clones take GetNextAvailableName instead of GetNextStockName.
            bool stockNames_change = true;

            if (stockNames_change)
            {
                // might incur name issues
                bool ok = Informer.StockNames();
                if (!ok)
                {
                    MessageBroadcaster.AddMessage(((BuildingKernel.DocumentBase)Document).Construction.Mediator.ResourcesAccess.GetResourceString("DEF_NAMES_MUST_BE_DIFFERENT"), MESSAGE_TYPE.WARNING);
                    stockNames_change = false;
                }
            }

            // Distances form the outer loop. For two beams and distances {3, 6}, four clones are
            // made: both beams at +3 first, then both at +6. Items that are not ModelComponents
            // are skipped.
            for (int i = 0; i < distances.Length; i++)
            {
                double dist = distances[i];
                foreach (object o in list)
                {
                    if (o is BuildingKernel.ModelComponent)
                    {
                        ModelComponent mc = o as ModelComponent;
                        copied_component = (mc.Clone() as ModelComponent);
                        BasicOperations.MessageBroadcaster.AddMessage(
                            ResourcesAccess.GetResourceString("MSG_CopyingElement") + mc.Name, MESSAGE_TYPE.INFORMATION);
                             
                       if (!stockNames_change)
                        {
                            copied_component.Name =
                            Informer.GetNextAvailableName(mc.GetType());
                        }
                        else
                        {
                            copied_component.Name = Informer.GetNextStockName(mc.GetType());
                        }

                        // Each clone moves by its distance along the z axis only, so copies are
                        // stacked vertically.
                        copied_component.Move(new BuildingMath.Vector(0, 0, dist));

                        bool copy_ok = true;
                        // A clone that fails CheckPositioning is dropped without a message; only
                        // valid clones get an AddCommand, which is executed at once and queued on
                        // the command handler.
                        copy_ok = BuildingShell.Validity.ValidityChecker.Instance.CheckPositioning(theApp.Document.Construction, copied_component);

                        if (copy_ok)
                        {
                            copied_items.Add(copied_component);
                            add_command = new BuildingApp.Command.AddCommand(this.theApp.Document.Construction, copied_component, true);
                            add_command.Execute();
                            this.theApp.CommandHandler.AddCommand(add_command);
                        }
                    }
                }
            }
            // One commit after both loops puts every added clone into a single undo step.
            this.theApp.CommandHandler.Commit(ResourcesAccess.GetResourceString("UNDO_MESSAGE_COPYUP"));

            // Silence ends before the workplane refresh and the presenter notices, so those see
            // the finished copy.
            this.theApp.Document.Construction.Mediator.Silent = false;
            this.m_workplaneManager.UpdateModelWorkPlanes(false);
            foreach (ModelComponent mc in copied_items)
            {
                m_presenterManager.NotifyAdded(mc);
            }
        }

        public BuildingDocument Document
        {
            get
            {
                // Null when the application's document is not a BuildingDocument.
                return this.theApp.Document as BuildingDocument;
            }
        }

        public IXtraRequestManager RequestManager
        {
            get
            {
                return this.m_requestManager;
            }
        }

        public IXtraMaterialInfoProvider MaterialInfoProvider
        {
            get
            {
                // A new provider is built on every read, over the current Informer and the shared
                // default container.
                return new BuildingShell.MaterialInfoProvider(Informer, m_defaultContainer);
            }
        }

        public IGridInfoProvider GridInfoProvider
        {
            get
            {
                return Informer;
            }
        }

        public IMaterialOperationsAdapter GenerateMaterialOperationsAdapter()
        {
            // Each call builds a new adapter over theApp; no instance is cached.
            return new CyteRen.MaterialOperationsAdapter(this.theApp);
        }

        public IXtraSectionInfoProvider SectionInfoProvider
        {
            get
            {
                return new BuildingShell.Classes.SectionInfoProvider(Informer, m_defaultContainer);
            }
        }

        public ISectionOperationsAdapter GenerateSectionOperationsAdapter()
        {
            return new BuildingShell.Classes.SectionOperationsAdapter(this.theApp);
        }

        /// <summary>
        /// Undo and redo run on the worker after the views are disabled; OnFinishedUndoRedo enables
        /// them again without saving.
        /// </summary>
        public void Undo()
        {
            RaiseThreadStartEvent();
            m_thrAction_handler.UndoCall(theApp);
        }

        public void Redo()
        {
            RaiseThreadStartEvent();
            m_thrAction_handler.RedoCall(theApp);
        }
        private void ClearRunUserChoices()
        {
             // Resets the composite beam relation choices and the stand-alone member design
             // selection, so the next RunCB or RunMemberDesign_Std dialog starts from fresh
             // proposals. The collections are cleared in place; the proposed dictionary may still
             // be null.
             CB_RELATIONS_dictionary_initialised = false;

            if (CB_RELATIONS_proposed_dictionary != null)
                CB_RELATIONS_proposed_dictionary.Clear();
            if (CB_RELATIONS_user_dictionary != null)
                CB_RELATIONS_user_dictionary.Clear();

            if (StandAlone_MD_List != null)
                StandAlone_MD_List.Clear();
            StandAlone_MD_List_Initialized = false;            
        }

        public void RunMemberDesign()
        {
            // Design runs share one order: clear old checks results, save, disable views, build
            // the model from the current construction, then queue it. Their finish event saves
            // again.
            m_checksResultsViewFacade.ClearResults();
            _save();
            RaiseThreadStartEvent();

            BuildingShell.RunAnalysis.MD.MemeberDesignModel md = new BuildingShell.RunAnalysis.MD.MemeberDesignModel(this.theApp.Document.Construction as BuildingApp.Construction);
            m_thrAction_handler.RunMD(md);
        }

        public void RunShearWallDesign()
        {
            m_checksResultsViewFacade.ClearResults();
            _save();
            RaiseThreadStartEvent();

            BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesign_Model sw = new BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesign_Model(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            m_thrAction_handler.RunShearWallDesign(sw);
        }

        public void RunBaseDesign()
        {
            m_checksResultsViewFacade.ClearResults();
            _save();
            RaiseThreadStartEvent();

            BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseDesign_Model bd = new BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseDesign_Model(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            m_thrAction_handler.RunBaseDesign(bd);
        }

        public void RunCCDesign()
        {
            m_checksResultsViewFacade.ClearResults();
            _save();
            RaiseThreadStartEvent();
            BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Design_Model cc = new BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Design_Model(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            m_thrAction_handler.RunCCDesign(cc);
        }

        public void RunStripDesign()
        {
            m_checksResultsViewFacade.ClearResults();
            _save();
            RaiseThreadStartEvent();

            BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesign_Model sd = new BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesign_Model(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            m_thrAction_handler.RunStripDesign(sd);
        }

        public void RunCS()
        {
            m_checksResultsViewFacade.ClearResults();
            _save();

            // Asks whether to go on, using the EC4_Path_Slabs directory; on refusal the method
            // returns after results were already cleared and the job saved, and no thread starts.
            if (!SupervisorOperations.Proceed_With_Composite_Run(BuildingKernel.DirectoriesManager.Instance.EC4_Path_Slabs, this.ResourcesAccess))
                return;

            RaiseThreadStartEvent();

            BuildingShell.Run.ICalculationHandler runHandler =
                BuildingShell.Run.CalculationHandlerFactory.GetCSCalculationHandler(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            m_thrAction_handler.RunComposite(runHandler);
        }

        void m_thrAction_handler_OnFinishedGenerateBeamRunRelations(EventArgs args)
        {
            EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                this.OnThreadCompleted(this, new System.EventArgs());

            // Trace: on the first RunCB after a model change the flag is false, so the dialog
            // shows the proposed relations. After that the flag is true, and later dialogs show
            // the user's last choices until ClearRunUserChoices runs.
            IDictionary<string, string> relsToDisplay = null;
            if (!CB_RELATIONS_dictionary_initialised)
                relsToDisplay = CB_RELATIONS_proposed_dictionary;
            else
                relsToDisplay = CB_RELATIONS_user_dictionary;

            CyteRen.AppFormsManagement.CompositeBeamRunSelectionFacade cbselform =
                new CyteRen.AppFormsManagement.CompositeBeamRunSelectionFacade(CB_RELATIONS_proposed_dictionary, relsToDisplay, RequestManager, Informer);
            // The choices are kept whether or not the dialog ends with OK; only OK starts the
            // forced run.
            DialogResult res = cbselform.Form.ShowDialog();
            CB_RELATIONS_dictionary_initialised = true;
            CB_RELATIONS_user_dictionary = cbselform.Dictionary;

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                // A second thread phase starts here. Views were enabled and OnThreadCompleted
                // raised above, so listeners see two start and completion pairs for one RunCB that
                // ends with OK.
                RaiseThreadStartEvent();

                BuildingShell.Run.ICalculationHandler runHandler =
                    BuildingShell.Run.CalculationHandlerFactory.GetCBCalculationHandler(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);

                m_thrAction_handler.RunCompositeForced(runHandler, cbselform.Dictionary, CB_RELATIONS_proposed_dictionary);
            }
        }

        void _proposeRelations(BuildingShell.Run.ICalculationHandler handler)
        {
            // Runs on the worker and stores the proposal in the field that the finish handler
            // above reads.
            CB_RELATIONS_proposed_dictionary = handler.ProposeRunRelations();
        }

        public void RunCB()
        {
            m_checksResultsViewFacade.ClearResults();
            _save();

            if (!SupervisorOperations.Proceed_With_Composite_Run(BuildingKernel.DirectoriesManager.Instance.EC4_Path_Beams, this.ResourcesAccess))
                return;
            
            // The handler is built before the views are disabled; GenerateBeamRunRelations passes
            // it to _proposeRelations, and the dialog and the real run follow in
            // OnFinishedGenerateBeamRunRelations.
            BuildingShell.Run.ICalculationHandler runHandler =
                BuildingShell.Run.CalculationHandlerFactory.GetCBCalculationHandler(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);

            RaiseThreadStartEvent();

            m_thrAction_handler.GenerateBeamRunRelations(runHandler, _proposeRelations);         
        }

        public void PerformChecks()
        {
            // Unlike the design runs, checks neither clear results nor save first, and
            // OnFinishedChecks ends without a save.
            RaiseThreadStartEvent();

            BuildingShell.Run.RunValidityChecker checker = new BuildingShell.Run.RunValidityChecker(this.theApp.Document.Construction as BuildingApp.Construction);
            m_thrAction_handler.RunConstructionChecks(checker);
        }

        private void EnableModelViews(bool enable)
        {
            m_presenterManager.EnableModelViews(enable);
        }

        /// <summary>
        /// Kept so that a quake change can refresh the quake status shown by the general info
        /// presenter.
        /// </summary>
        private IGeneralInfoPresenter g_presenter;
        public IGeneralVco RequireGeneralView()
        {
            // Four presenters share one general view: general info, quake, fire data and concrete
            // design data. Each is registered so NotifyOpen can rebind it to a new document.
            IGeneralVco view = ApplicationGUI.Factories.ViewFactory.GenerateGeneralInfoView();
            g_presenter = new PresentationLayer.Presenter.Workspace.GeneralInfoPresenter(view, this.Document);
            m_presenterManager.Append(g_presenter);

            IQuakePresenter q_presenter = new PresentationLayer.Presenter.Quake.QuakePresenter(view, (this.Document.Construction as BuildingApp.Construction).QuakeInfo, this.ResourcesAccess);
            m_presenterManager.Append(q_presenter);
            q_presenter.NeedsUpdate += new EventHandler(q_presenter_NeedsUpdate);

            IFireDataPresenter fireData_presenter = new PresentationLayer.Presenter.Workspace.FirePresenter(view, this.Document.Construction as BuildingApp.Construction, this.ResourcesAccess);
            m_presenterManager.Append(fireData_presenter);

            IConcreteDesignDataPresenter cd_presenter = new PresentationLayer.Presenter.Workspace.ConcreteDesignDataPresenter(view, (this.Document.Construction as BuildingApp.Construction).ConcreteDesignData, this.ResourcesAccess);
            m_presenterManager.Append(cd_presenter);

            // Bound to the view but not appended to the presenter manager, so NotifyOpen does not
            // reach it.
            IDefaultNamesPresenter names_presenter = new PresentationLayer.Presenter.Workspace.DefaultNamesPresenter(view, ResourcesAccess);

            return view;
        }

        /// <summary>
        /// Copies the quake presenter's Source back onto the construction, then lets the general
        /// info presenter update its quake status.
        /// </summary>
        void q_presenter_NeedsUpdate(object sender, EventArgs e)
        {
            (this.Document.Construction as BuildingApp.Construction).QuakeInfo = (sender as IQuakePresenter).Source;
            if (g_presenter != null)
                g_presenter.UpdateQuakeStatus();
        }

        public void RequestSomething()
        {
            CyteRen.AppFormsManagement.ResultsBinder.ShowDispForm(ResourcesAccess);
        }

        public void RequestEigenRes()
        {
            CyteRen.AppFormsManagement.ResultsBinder.ShowEigenForm(ResourcesAccess);
        }

        public void RequestSwayCheck()
        {
            CyteRen.AppFormsManagement.ResultsBinder.ShowSwayForm(RequestManager, Informer, ResourcesAccess);
        }

        private void _do_beforeLoadOperations()
        {
            // Before loads change, open loads windows are closed, stored run choices are dropped
            // and checks results are cleared.
            m_presenterManager.CloseLoadsPresenters();
            ClearRunUserChoices();
            m_checksResultsViewFacade.ClearResults();
        }

        public void GenerateAutoLoads()
        {
            // confirm in case there are existing automatic loads
            if (!SupervisorOperations.Proceed_With_AutomaticLoads(theApp.Document.Construction as BuildingApp.Construction, ResourcesAccess))
                return;

            // Automatic loads run in two worker phases: secondary first, then primary, started
            // from the secondary finish handler, with one undo step committed per phase.
            _do_beforeLoadOperations();
            // Kept in a field because both finish handlers work on this same generator.
            loadingCase_generator =
new BuildingShell.RunAnalysis.LoadGeneration.LoadingCaseGenerator(theApp, RequestManager);
            RaiseThreadStartEvent();
            m_thrAction_handler.GenerateAutomaticLoadsSecondary(loadingCase_generator);
        }
        private BuildingShell.RunAnalysis.LoadGeneration.LoadingCaseGenerator loadingCase_generator;

        void m_thrAction_handler_OnLoadsSecondaryFinished(EventArgs args)
        {
            // Only during this commit does the undo text report no available undo. The user picks
            // reaction deliveries from ArPossibilities, and the edited Data is written back before
            // the primary phase reads the generator.
            this._enableUndo = false;
            CyteRen.AppFormsManagement.ReactionDeliveryFacade select = new CyteRen.AppFormsManagement.ReactionDeliveryFacade(loadingCase_generator.ArPossibilities, RequestManager, ResourcesAccess);
            select.Generate();
            loadingCase_generator.ArPossibilities = select.Data;
            theApp.CommandHandler.Commit(ResourcesAccess.GetResourceString("UNDO_MESSAGE_AUTOLOADS_SECONDARY"));
            this._enableUndo = true;
            // Views stay disabled and OnThreadCompleted is not raised between the phases; the
            // primary finish handler does both.
            m_thrAction_handler.GenerateAutomaticLoadsPrimary(loadingCase_generator);
        }

        void m_thrAction_handler_OnLoadsPrimaryFinished(EventArgs args)
        {
            EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                this.OnThreadCompleted(this, new System.EventArgs());

            // Committed after OnThreadCompleted, as an undo step separate from the secondary one.
            theApp.CommandHandler.Commit(ResourcesAccess.GetResourceString("UNDO_MESSAGE_AUTOLOADS_PRIMARY"));
        }

        public void RemoveAutoLoadingCases()
        {
            // Runs on the calling thread, not the worker: a fresh generator deletes the automatic
            // loading cases, and the commit makes one undo step.
            _do_beforeLoadOperations();
            BuildingShell.RunAnalysis.LoadGeneration.LoadingCaseGenerator gnr
                = new BuildingShell.RunAnalysis.LoadGeneration.LoadingCaseGenerator(theApp, RequestManager);
            gnr.DeleteAutomaticLoadingCases();
            theApp.CommandHandler.Commit(ResourcesAccess.GetResourceString("UNDO_MESSAGE_REMOVE_AUTOLC"));
        }

        public void RemoveAllLoadingCases()
        {
            _do_beforeLoadOperations();
            BuildingShell.RunAnalysis.LoadGeneration.LoadingCaseGenerator gnr
                = new BuildingShell.RunAnalysis.LoadGeneration.LoadingCaseGenerator(theApp, RequestManager);
            // Both deletions share one commit, so a single undo restores automatic and user cases
            // together.
            gnr.DeleteAutomaticLoadingCases();
            gnr.DeleteUserLoadingCases();
            theApp.CommandHandler.Commit(ResourcesAccess.GetResourceString("UNDO_MESSAGE_REMOVE_ALLLC"));
        }

        public void RemoveUserLoadingCases()
        {
            _do_beforeLoadOperations();
            BuildingShell.RunAnalysis.LoadGeneration.LoadingCaseGenerator gnr
                = new BuildingShell.RunAnalysis.LoadGeneration.LoadingCaseGenerator(theApp, RequestManager);
            gnr.DeleteUserLoadingCases();
            theApp.CommandHandler.Commit(ResourcesAccess.GetResourceString("UNDO_MESSAGE_REMOVE_USERLC"));
        }

        public void RequestFindUtility()
        {
            CyteRen.AppFormsManagement.Utils.LocationToolFacade locFacade = new CyteRen.AppFormsManagement.Utils.LocationToolFacade(RequestManager);

            (locFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
        }

        public void RequestConnectorUtility()
        {
            // Selection utilities act on the active workplane's selected items and do nothing
            // without an active workplane.
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.ConnectorsUtilityFacade cFacade = new CyteRen.AppFormsManagement.Utils.ConnectorsUtilityFacade(items, RequestManager, this.theApp.Document.Construction as BuildingApp.Construction);

                (cFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
            }
        }

        public void Request_SWAY_Utility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.SWAY_UtilityFacade cFacade = new CyteRen.AppFormsManagement.Utils.SWAY_UtilityFacade(items, RequestManager, this.theApp.Document.Construction as BuildingApp.Construction);

                (cFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
            }
        }

        public void RequestEccentricitiesUtility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.EccentricitiesUtilityFacade eFacade = new CyteRen.AppFormsManagement.Utils.EccentricitiesUtilityFacade(items, RequestManager, this.theApp.Document.Construction as BuildingApp.Construction);
                (eFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
            }
        }

        public void RequestShearWallsUtility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
            }
        }

        public void RequestSectionsUtility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.SectionsUtilityFacade sFacade = new CyteRen.AppFormsManagement.Utils.SectionsUtilityFacade(items, RequestManager, this.theApp.Document.Construction as BuildingApp.Construction);

                (sFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
                // Workplanes are told of changes once the modal dialog closes, whether or not
                // anything changed.
                m_workplaneManager.NotifyModifiedWorkplanes();
            }
        }

        public void RequestBeamPriorityUtility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.PriorityUtilityFacade pFacade = new CyteRen.AppFormsManagement.Utils.PriorityUtilityFacade(items, RequestManager, this.theApp.Document.Construction as BuildingApp.Construction);

                (pFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
                m_workplaneManager.NotifyModifiedWorkplanes();
            }
        }

        public void RequestSupportsUtility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.SupportsUtilityFacade sFacade = new CyteRen.AppFormsManagement.Utils.SupportsUtilityFacade(items, RequestManager, this.theApp.Document.Construction as BuildingApp.Construction);

                (sFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
                m_workplaneManager.NotifyModifiedWorkplanes();
            }
        }

        public void RequestBracingApplicationUtility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                // Takes this supervisor and theApp rather than the request manager and
                // construction; Load drives the facade itself.
                CyteRen.AppFormsManagement.Utils.BracingApplicationUtilityFacade bFacade = new
                    CyteRen.AppFormsManagement.Utils.BracingApplicationUtilityFacade(items, this, theApp);

                bFacade.Load();
            }
        }

        public void RequestSlabLoadsUtility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.SlabLoadsUtilityFacade lFacade = new CyteRen.AppFormsManagement.Utils.SlabLoadsUtilityFacade(items, RequestManager, this.theApp.Document.Construction as BuildingApp.Construction);
                (lFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
                m_workplaneManager.NotifyModifiedWorkplanes();
            }
        }

        public void RequestRemoveSelected()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.RemoveSelectedUtilityFacade lFacade = new CyteRen.AppFormsManagement.Utils.RemoveSelectedUtilityFacade(items, RequestManager, theApp);
                lFacade.Load();
            }
        }

        public void RequestWindUtility()
        {
            if (m_active_mvp != null)
            {
                // Open loads windows are closed before the wind utility runs.
                m_presenterManager.CloseLoadsPresenters();
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.WindUtilityFacade wFacade = new CyteRen.AppFormsManagement.Utils.WindUtilityFacade(items, RequestManager, theApp);
                wFacade.Load();
                m_workplaneManager.NotifyModifiedWorkplanes();
            }
        }

        public void RequestResults()
        {
            CyteRen.AppFormsManagement.ResultsViewFacade resFacade = new CyteRen.AppFormsManagement.ResultsViewFacade(this.Document.Construction as BuildingApp.Construction, RequestManager);
            resFacade.Show();
        }

        public void RequestReportOptions()
        {
            CyteRen.AppFormsManagement.ReportsManagementFacade report_facade = new CyteRen.AppFormsManagement.ReportsManagementFacade(this.theApp.Document as BuildingDocument, RequestManager);
            // Process returning false ends the request before any thread starts; otherwise
            // Generate runs on the worker and OnFinishedGeneralAction ends it without a save.
            bool process = report_facade.Process();
            if (!process)
                return;
            RaiseThreadStartEvent();
            m_thrAction_handler.GeneralCall(report_facade.Generate);
        }

        public void RequestPrintingsApplication()
        {
            CyteRen.AppFormsManagement.ReportsManagementFacade report_application = new CyteRen.AppFormsManagement.ReportsManagementFacade(this.theApp.Document as BuildingDocument, RequestManager);
            report_application.Launch();
        }

        private IWorkSpace m_work;
        public IWorkSpace Workspace
        {
            get
            {
                return m_work;
            }
            set
            {
                // Setting the workspace reapplies the version string, which could not be shown
                // while m_work was null.
                m_work = value;
                _setVerSideEffects();
            }

        }

        public void BreakThreadOperation()
        {
            // Asks the threaded handler to leave its run thread.
            m_thrAction_handler.ExitRunThread();
        }

        public void AskSaveCurrentJob()
        {
            // Saves only when SaveCurrentJob returns true.
            bool save = SupervisorOperations.SaveCurrentJob(this.theApp.Document.Construction as BuildingApp.Construction, ResourcesAccess);
            if (save)
                _save();
        }

        private void _save()
        {
            try
            {
                // Any exception from SaveDocument leads to a Save As dialog opened in the user's
                // documents folder with the application's file filter. Cancelling leaves the job
                // unsaved with no message; OK saves through SaveNewDocument.
                this.theApp.SaveDocument(new object[0], new string[0]);
            }
            catch (Exception)
            {
                System.Windows.Forms.SaveFileDialog file_location_dlg = new System.Windows.Forms.SaveFileDialog();
                file_location_dlg.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                file_location_dlg.Filter = DirectoriesManager.Instance.FileFilter;
                DialogResult dlgRes = file_location_dlg.ShowDialog();
                if (dlgRes == System.Windows.Forms.DialogResult.OK)
                {
                    string file_location = file_location_dlg.FileName;
                    SaveNewDocument(file_location);
                }
            }
        }

        public void AutoSave()
        {
            theApp.AutoSave();
        }

        public void ColorTool()
        {
            CyteRen.AppFormsManagement.Utils.ColorToolFacade colFacade = new CyteRen.AppFormsManagement.Utils.ColorToolFacade();
            (colFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
            // Nothing happens unless the dialog marked the colors dirty. Then snap windows are
            // closed, every node is visited with ClearNeedsUpdateVisitor, and the workplanes pick
            // up the new colors.
            if (!colFacade.isDirty)
                return;
            m_presenterManager.CloseSnapPresenters();
            this.theApp.Document.Construction.Root.Accept(new BuildingKernel.Visitor.ClearNeedsUpdateVisitor());

            m_workplaneManager.ListenToColorChanges();
        }

        /// <summary>
        /// Read by _BeginLoud to skip loud mode when the matching visitor is already set on
        /// Informer.
        /// </summary>
        private bool NormalVisitorLoaded
        {
            get
            {
                return Informer.IsNormalVisitorSet();
            }
        }

        private bool LoadsVisitorLoaded
        {
            get
            {
                return Informer.IsLoadVisitorSet();
            }
        }

        /// <summary>
        /// Proposed relations stay null until RunCB or _fullRun proposes them; the user dictionary
        /// starts empty and is replaced by each dialog's result. The flag picks which dictionary
        /// the dialog shows.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, string> CB_RELATIONS_proposed_dictionary;
        private System.Collections.Generic.IDictionary<string, string> CB_RELATIONS_user_dictionary = new System.Collections.Generic.Dictionary<string, string>();
        private bool CB_RELATIONS_dictionary_initialised = false;
        /// <summary>
        /// Filled only through the ref parameter of CheckLicence and read by WasWebProtected.
        /// </summary>
        private bool m_web_lic;

        public void RunMemberDesign_Std()
        {
            // Clears checks results but, unlike the other design runs, does not save before the
            // dialog.
            m_checksResultsViewFacade.ClearResults();

            BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMemberDesignCalculationHandler mdh =
                new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMemberDesignCalculationHandler(
                    this.Document.Construction as BuildingApp.Construction,
                    this.RequestManager);
            System.Collections.Generic.IList<string> aux_items = null;
            // Example: the first call after opening seeds the dialog with GetComponentList;
            // afterwards RunList is kept, so the next call shows that list until a model change
            // clears it.
            if (StandAlone_MD_List_Initialized) 
                aux_items = StandAlone_MD_List;
            else
                aux_items = mdh.GetComponentList();
            
            CyteRen.AppFormsManagement.StdMDRunSelectionFacade select =
                new CyteRen.AppFormsManagement.StdMDRunSelectionFacade(
                        aux_items,
                        mdh.GetComponentList(),
                        mdh.GetNonRunable(),
                        this.RequestManager,
                        this.Document.Construction as BuildingApp.Construction);
            DialogResult selRes = select.Form.ShowDialog();
            // The selection is stored whatever the dialog result; only OK queues RunStdMD with
            // RunList, using a new handler from the factory rather than mdh.
            StandAlone_MD_List_Initialized = true;
            StandAlone_MD_List = select.RunList;
            
            if (selRes == System.Windows.Forms.DialogResult.OK)
            {
                RaiseThreadStartEvent();

                BuildingShell.RunAnalysis.MD.IStandAloneMDCalculationHandler md
                    = BuildingShell.Run.CalculationHandlerFactory.GetStdMD_CalculationHandler(
                            this.theApp.Document.Construction as BuildingApp.Construction,
                            RequestManager);

                m_thrAction_handler.RunStdMD(md, select.RunList);
            }
        }

        public void ExitApp(ref bool close, ref bool save_view_state)
        {
            // Trace: CANCEL gives close false and leaves save_view_state true. Any other answer
            // keeps close true, with SAVE saving first, and ArrangeLocalizationsStuff then decides
            // save_view_state from the two cultures.
            save_view_state = true;
            close = true;
            CyteRen.Classes.ASK_RES ask_res = AskSaveCancel();
            close = ask_res != CyteRen.Classes.ASK_RES.CANCEL;

            if (close)
                save_view_state = CyteRen.Classes.SupervisorHelperClass.ArrangeLocalizationsStuff(m_initial_culture, m_requested_culture);
        }

        private CyteRen.Classes.ASK_RES AskSaveCancel()
        {
            CyteRen.Classes.ASK_RES ask_res = CyteRen.Classes.SupervisorHelperClass.AskSaveCancel(this.theApp.Document.Construction as BuildingApp.Construction, this.theApp.Document.Construction.Mediator.ResourcesAccess);
            // SAVE goes through _save, so a job without a file still gets the Save As dialog.
            if (ask_res == CyteRen.Classes.ASK_RES.SAVE)
                _save();
            return ask_res;
        }

        public void PrepareChecksResults()
        {
            // InitResults runs on the worker; the facade's own start and finish events below cover
            // preparations the facade starts itself.
            _save();
            RaiseThreadStartEvent();
            m_thrAction_handler.GeneralCall(m_checksResultsViewFacade.InitResults);
        }

        void m_checksResultsViewFacade_OnFinishedPreparations(object sender, EventArgs e)
        {
            EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                this.OnThreadCompleted(this, new System.EventArgs());
        }

        void m_checksResultsViewFacade_OnStartedPreparations(object sender, EventArgs e)
        {
            // Saves and disables views but keeps checks presenters open, through the NoChecks
            // variant.
            _save();
            RaiseThreadStartEventNoChecks();
        }

        public void RequestChecksResults()
        {
            // Acts only when no checks form exists or the last one was disposed, so a form already
            // open is not opened twice. An initialized presenter is shown at once; otherwise
            // GenerateChecksResults asks first and the view is shown only on true.
            if (m_checksResultsViewFacade.Form == null || (m_checksResultsViewFacade.Form as Form).IsDisposed)
            {
                if (m_checksResultsViewFacade.presenter.Initialized)
                {
                    m_presenterManager.Append(m_checksResultsViewFacade.presenter);
                    m_work.AddView(m_checksResultsViewFacade.GetViewReady());
                }
                else
                {
                    if(CyteRen.Classes.SupervisorHelperClass.GenerateChecksResults(ResourcesAccess))
                    {
                        m_presenterManager.Append(m_checksResultsViewFacade.presenter);
                        m_work.AddView(m_checksResultsViewFacade.GetViewReady());
                    }
                }
            }
        }

        public void ExportT3L(bool quick)
        {
            _save();
            RaiseThreadStartEvent();

            // quick goes to T3LModel, and a RunValidityChecker over the same construction is
            // passed along; OnFinishedExportToInstant saves afterwards.
            BuildingShell.RunAnalysis.T3LModel export
                = new BuildingShell.RunAnalysis.T3LModel(this.theApp.Document as BuildingApp.BuildingDocument, RequestManager, quick);

            BuildingShell.Run.RunValidityChecker checker = new BuildingShell.Run.RunValidityChecker(this.theApp.Document.Construction as BuildingApp.Construction);

            m_thrAction_handler.ExportToInstant(export, checker);
        }

        public void RunAnalysis()
        {
            _save();
            RaiseThreadStartEvent();

            // Completion comes through OnFinishedRunInstantAnalysis, which saves and records the
            // outcome on the active building.
            BuildingShell.RunAnalysis.T3LModel export
                = new BuildingShell.RunAnalysis.T3LModel(this.theApp.Document as BuildingApp.BuildingDocument, RequestManager, false);

            BuildingShell.Run.RunValidityChecker checker = new BuildingShell.Run.RunValidityChecker(this.theApp.Document.Construction as BuildingApp.Construction);

            m_thrAction_handler.RunInstantAnalysis(export, checker);

        }
        public void ExportAndRunAnalysis()
        {
            _save();
            RaiseThreadStartEvent();

            BuildingShell.RunAnalysis.T3LModel export
                = new BuildingShell.RunAnalysis.T3LModel(this.theApp.Document as BuildingApp.BuildingDocument, RequestManager, false);

            BuildingShell.Run.RunValidityChecker checker = new BuildingShell.Run.RunValidityChecker(this.theApp.Document.Construction as BuildingApp.Construction);

            m_thrAction_handler.ExportRunInstantAnalysis(export, checker);
        }

        public void FullRun()
        {
            // Results are cleared and the job saved before the worker receives this supervisor for
            // the full run.
            m_checksResultsViewFacade.ClearResults();
            _save();
            RaiseThreadStartEvent();
            m_thrAction_handler.FullRun(this);
        }

        /// <summary>
        /// Every failed stage of the full run ends here: an error message, and error checks
        /// switched back on for later runs.
        /// </summary>
        private void _fullRunFailed()
        {
            BasicOperations.MessageBroadcaster.AddMessage(
                        ResourcesAccess.GetResourceString("MSG_RUN_FINISHEDWITHERRORS"), MESSAGE_TYPE.ERROR);

            ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
        }

        public void _fullRun()
        {
            // Error checks are on only for the first stage that runs. Trace: with composite slabs
            // and beams, the slab run checks while the beam run and export do not; with neither,
            // the export checks; with beams only, the beam run checks and the export does not.
            ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
            bool prel_checks_ok = false;
            bool prel_res = false;

            // Composite slabs, if any, run first; a failure stops the whole sequence.
            if (Informer.HasAny(typeof(BuildingStruct.CompositeSlab)))
            {
                BuildingShell.Run.ICalculationHandler runHandler =
                    BuildingShell.Run.CalculationHandlerFactory.GetCSCalculationHandler(theApp.Document.Construction as BuildingApp.Construction, RequestManager);

                prel_res = runHandler.Run();
                if (!prel_res)
                {
                    _fullRunFailed();
                    return;
                }
                else
                    prel_checks_ok = true;
            }

            ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = !prel_checks_ok;
            if (Informer.HasAny(typeof(BuildingStruct.CompositeBeam)))
            {
                BuildingShell.Run.ICalculationHandler runHandler =
                    BuildingShell.Run.CalculationHandlerFactory.GetCBCalculationHandler(theApp.Document.Construction as BuildingApp.Construction, RequestManager);

                // The proposal is used both as the user's and as the proposed relations, so no
                // dialog is shown; it is also stored in the field that a later RunCB dialog reads.
                CB_RELATIONS_proposed_dictionary = (runHandler as BuildingShell.Run.EC4CompositeBeamCalculationHandler).ProposeRunRelationsX();

                prel_res = runHandler.RunForced(CB_RELATIONS_proposed_dictionary, CB_RELATIONS_proposed_dictionary);
                if (!prel_res)
                {
                    _fullRunFailed();
                    return;
                }
                else
                    prel_checks_ok = true;
            }

            ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = !prel_checks_ok;
            // The stored success flag is cleared before export, so a failed export leaves the
            // building marked as not run.
            _informInstantRunStatus(false);

            BuildingShell.RunAnalysis.T3LModel export
                    = new BuildingShell.RunAnalysis.T3LModel(this.theApp.Document as BuildingApp.BuildingDocument, RequestManager, false);

            BuildingShell.Run.RunValidityChecker checker = new BuildingShell.Run.RunValidityChecker(this.theApp.Document.Construction as BuildingApp.Construction);

            CyteRen.Classes.ExportToInstant_Struct prms = new CyteRen.Classes.ExportToInstant_Struct(export, checker);

            prel_res = CyteRen.Classes.RunAnalysisFacade.ExportToInstant(ResourcesAccess, prms);

            // A failure of the export or of the instant analysis drops through to the
            // _fullRunFailed call at the end.
            if (prel_res)
            {
                prel_res = CyteRen.Classes.RunAnalysisFacade.RunInstant(ResourcesAccess, prms);
                _informInstantRunStatus(prel_res);
                if (prel_res)
                {
                    // Error checks stay off for all design stages after a successful analysis.
                    ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = false;
                    BasicOperations.MessageBroadcaster.AddMessage(
                        ResourcesAccess.GetResourceString("MSG_STARTINGRUN_MDESIGN"), MESSAGE_TYPE.INFORMATION);
                    BuildingShell.RunAnalysis.MD.MemeberDesignModel md = new BuildingShell.RunAnalysis.MD.MemeberDesignModel(this.theApp.Document.Construction as BuildingApp.Construction);
                    bool md_succ = true;
                    // A member design failure only warns and the sequence goes on, unlike the
                    // later stages.
                    if ((md_succ = md.Export()))
                    {
                        md_succ = md.Run();
                    }

                    if (md_succ)
                    {
                        BasicOperations.MessageBroadcaster.AddMessage(
                        ResourcesAccess.GetResourceString("MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);
                    }
                    else
                    {
                        BasicOperations.MessageBroadcaster.AddMessage(
                       ResourcesAccess.GetResourceString("MSG_RUN_FINISHED_ERRONEE"), MESSAGE_TYPE.WARNING);
                    }

                    BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMemberDesignCalculationHandler mdh
                        = new BuildingShell.RunAnalysis.MD.StandAlone.StandAloneMemberDesignCalculationHandler(
                            this.Document.Construction as BuildingApp.Construction, RequestManager);
                    // Stand-alone member design runs on the full component list without a
                    // selection dialog; a null or empty list skips it.
                    System.Collections.Generic.IList<string> mlist = mdh.GetComponentList();
                    if (mlist != null && mlist.Count > 0)
                    {
                        prel_res = mdh.RunLimited(mlist);
                        if (!prel_res)
                        {
                            _fullRunFailed();
                            return;
                        }
                    }

                    // Shear wall, strip, base and concrete column design each run only when that
                    // element type is present, and any failure ends the run.
                    if (Informer.HasAny(typeof(BuildingStruct.ShearWall)))
                    {
                        BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesign_Model sw =
                            new BuildingShell.RunAnalysis.ConcreteDesign.Walls.ShearWallDesign_Model(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
                        prel_res = sw.Run();
                        if (!prel_res)
                        {
                            _fullRunFailed();
                            return;
                        }
                    }

                    if (Informer.HasAny(typeof(BuildingStruct.StripFoundation)))
                    {
                        BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesign_Model sd =
                            new BuildingShell.RunAnalysis.ConcreteDesign.Strips.StripDesign_Model(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
                        prel_res = sd.Run();
                        if (!prel_res)
                        {
                            _fullRunFailed();
                            return;
                        }
                    }

                    if (Informer.HasAny(typeof(BuildingStruct.BaseElement)))
                    {
                        BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseDesign_Model bd =
                            new BuildingShell.RunAnalysis.ConcreteDesign.BaseElements.BaseDesign_Model(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
                        prel_res = bd.Run();
                        if (!prel_res)
                        {
                            _fullRunFailed();
                            return;
                        }
                    }

                    if (Informer.HasAny(typeof(BuildingStruct.ConcreteColumn)))
                    {
                        BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Design_Model cc =
                            new BuildingShell.RunAnalysis.ConcreteDesign.CC.CC_Design_Model(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
                        prel_res = cc.Run();

                        if (!prel_res)
                        {
                            _fullRunFailed();
                            return;
                        }
                    }
                    // Checks results are built directly rather than through GeneralCall, so no
                    // separate start event is raised.
                    m_checksResultsViewFacade.InitResults();

                    ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
                    return;
                }
            }
            _fullRunFailed();
        }

        public void QuickExportAndRun()
        {
            _save();
            RaiseThreadStartEvent();

            m_thrAction_handler.QuickExportAndRun(this);
        }

        public void _quickExportAndRun()
        {
            // Quick export with error checks on throughout. Success stores the instant status and
            // returns; a failure at either step broadcasts an error. PerformErrorChecks ends true
            // on both paths.
            ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
            
            BuildingShell.RunAnalysis.T3LModel export
                = new BuildingShell.RunAnalysis.T3LModel(this.theApp.Document as BuildingApp.BuildingDocument, RequestManager, true);

            BuildingShell.Run.RunValidityChecker checker = new BuildingShell.Run.RunValidityChecker(this.theApp.Document.Construction as BuildingApp.Construction);

            _informInstantRunStatus(false);

            CyteRen.Classes.ExportToInstant_Struct prms = new CyteRen.Classes.ExportToInstant_Struct(export, checker);

            bool ok = CyteRen.Classes.RunAnalysisFacade.ExportToInstant(ResourcesAccess, prms);

            if (ok)
            {
                ok = CyteRen.Classes.RunAnalysisFacade.RunInstant(ResourcesAccess, prms);
                _informInstantRunStatus(ok);
                if (ok)
                {
                    ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
                    return;
                }
            }
            BasicOperations.MessageBroadcaster.AddMessage(
                        ResourcesAccess.GetResourceString("MSG_RUN_FINISHEDWITHERRORS"), MESSAGE_TYPE.ERROR);
            ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
        }

        public void RequestStripUtility()
        {
            if (m_active_mvp != null)
            {
                ArrayList items = m_active_mvp.GetSelectedItems();
                CyteRen.AppFormsManagement.Utils.StripUtilityFacade cFacade = new CyteRen.AppFormsManagement.Utils.StripUtilityFacade(items, RequestManager, this.theApp.Document.Construction as BuildingApp.Construction);

                (cFacade.Form as ApplicationGUI.IApplicationForm).ShowDialog();
            }
        }

        public void RequestUnitsDialog()
        {
            CyteRen.AppFormsManagement.Utils.UnitsFacade unit_dialog = new CyteRen.AppFormsManagement.Utils.UnitsFacade();
            unit_dialog.Show();
        }
        public void RequestClearAllRes()
        {
            // After confirmation, the job directory is deleted with its contents, design info
            // reset and instant success cleared. Any exception is swallowed, and the steps after
            // the one that threw are skipped.
            if (
                CyteRen.Classes.SupervisorHelperClass.RemoveExistentResults(ResourcesAccess))
            {
                try
                {
                    string deleteDir = BuildingKernel.DirectoriesManager.Instance.GetJobDir();
                    System.IO.Directory.Delete(deleteDir, true);
                    theApp.ResetDesignInfo();
                    _informInstantRunStatus(false);
                }
                catch
                {
                }
            }
        }

        public void RequestConnectionsExecutable()
        {
            CyteRen.Binding.ModelComponentViewBinder.ShowConnections(ResourcesAccess);
        }

        private void _WeightCalc()
        {
            SupervisorOperations.CalculateWeights(this.Document.Construction);
        }

        public void RequestWeightCalc()
        {
            // Weights are calculated on the worker, with checks presenters left open.
            RaiseThreadStartEventNoChecks();
            m_thrAction_handler.GeneralCall(_WeightCalc);
        }

        private void _LevelAreaCalc()
        {
            SupervisorOperations.CalculateLevelAreas(this.Document.Construction);
        }

        public void RequestLevelAreasCalc()
        {
            RaiseThreadStartEventNoChecks();
            m_thrAction_handler.GeneralCall(_LevelAreaCalc);
        }

        private bool _treatVersion()
        {
            return SupervisorOperations.Version(Informer, false);
        }

        public bool VersionCheck()
        {
            return _treatVersion();
        }

        public void Request_SW_Results()
        {
            CyteRen.AppFormsManagement.SW_ResultsViewFacade resFacade = new CyteRen.AppFormsManagement.SW_ResultsViewFacade(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            resFacade.Show();
        }

        public void Request_CC_Results()
        {
            CyteRen.AppFormsManagement.CC_ResultsViewFacade resFacade = new CyteRen.AppFormsManagement.CC_ResultsViewFacade(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            resFacade.Show();
        }

        public void Request_BE_Results()
        {
            CyteRen.AppFormsManagement.BE_ResultsViewFacade resFacade = new CyteRen.AppFormsManagement.BE_ResultsViewFacade(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            resFacade.Show();
        }

        public void Request_SF_Results()
        {
            CyteRen.AppFormsManagement.SF_ResultsViewFacade resFacade = new CyteRen.AppFormsManagement.SF_ResultsViewFacade(this.theApp.Document.Construction as BuildingApp.Construction, RequestManager);
            resFacade.Show();
        }

        private void _informInstantRunStatus(bool res)
        {
            // Writes onto the calculation status of the active building only.
            BuildingStruct.Building bldg = (theApp.Document.Construction as BuildingApp.Construction).ActiveBuilding;
            bldg.CalculationStatus.Instant_succeeded = res;
        }        

        public void SetNextCulture(string req_culture)
        {
            // Example: initial culture A and request B give a message; requesting A again gives
            // none, and ExitApp then passes equal cultures. The change is only handed to
            // ArrangeLocalizationsStuff at exit.
            m_requested_culture = req_culture;
            if (m_requested_culture != m_initial_culture)
            {
                CyteRen.Classes.SupervisorHelperClass.InformAboutLangChange(theApp.Document.Construction.Mediator.ResourcesAccess);
            }
        }
    }
}
