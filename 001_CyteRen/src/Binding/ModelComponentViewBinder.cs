/*
 * Maps a model component to a matching view and presenter, opens that component's stored
 * calculation results, and builds loads and snap views. GetComponentView tests the component's
 * runtime type in a fixed order, creates the view from ViewFactory and returns the presenter
 * through a ref parameter. Several presenters have their loads-view request routed to one static
 * handler, which builds a loads view and republishes it through the static OnLoadsViewRequested
 * event. ShowRes decides per component type which result source to use, then either passes a
 * report path to Process.Start or opens a results window, posting a message when results are stale
 * or the file cannot be opened.
 */
using System;
using System.Diagnostics;
using System.IO;
using SupervisingController;
using SupervisingController.ApplicationManagement.Structural;
using ApplicationGUI;
using PassiveView;
using BuildingApp;
using BasicOperations;
using static BasicOperations.ConfigurationAdapter;
using BuildingKernel;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingStruct;
using BuildingShell.Run;
using BuildingShell.RunAnalysis.MD.Linked;
using BuildingShell.RunAnalysis.MD;
using BuildingShell.RunAnalysis.MD.StandAlone;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.Elements;
using BuildingShell;
using ApplicationGUI.Factories;

namespace CyteRen.Binding
{

    /// <summary>
    /// Event data that hands the loads view built for a presenter's request to the subscribers of
    /// OnLoadsViewRequested.
    /// </summary>
    internal class LoadViewRequestedArgs : System.EventArgs
    {
        public ILoadsForm view;
        public LoadViewRequestedArgs(ILoadsForm ob)
        {
            this.view = ob;
        }
    }

    internal static class ModelComponentViewBinder
    {
        /// <summary>
        /// Returns the view for the component's type, or null when no branch matches; a null model
        /// matches nothing and also gives null. The type tests run top to bottom and the first
        /// match wins, so a type deriving from one tested earlier gets the earlier view. Only the
        /// composite beam, concrete beam, strip, steel beam, steel column, concrete column and wall
        /// presenters subscribe to the loads-view request; base element, slab, support and bracing
        /// presenters do not.
        /// </summary>
        public static object GetComponentView(Informer Inform, ModelComponent model,
                                              IXtraRequestManager rm, ref IModelPresenter structural_presenter)
        {
            // Cleared first so that a caller who passes in an old presenter gets null back when no
            // branch below matches.
            structural_presenter = null;


            #region CASES...
            //----------------------------------------------

            if (model is CompositeBeam)
            {
                PassiveView.StructuralForms.ICompositeBeamVco icbForm =
                    ViewFactory.GenerateGompositeBeamView();
                ICompositeBeamPresenter cb_tmp =
                            new PresentationLayer.Presenter.CB_Presenter(model as CompositeBeam, rm, icbForm, Inform, Inform);
                // Routes this presenter's request for its loads view to the shared static handler,
                // which finds the presenter again through the sender argument.
                cb_tmp.OnLoadsViewRequested += new EventHandler(presenter_OnLoadsViewRequested);
                structural_presenter = cb_tmp;
                return icbForm;

            }
            else if (model is ConcreteBeam)
            {
                PassiveView.StructuralForms.IConcreteBeamVco icbForm =
                    ViewFactory.GenerateConcreteBeamView();
                IConcreteBeamPresenter conb_tmp =
                            new PresentationLayer.Presenter.ConcreteBeamPresenter(model as ConcreteBeam, rm, icbForm, Inform, Inform);
                conb_tmp.OnLoadsViewRequested += new EventHandler(presenter_OnLoadsViewRequested);
                structural_presenter = conb_tmp;
                return icbForm;

            }
            else if (model is StripFoundation)
            {
                PassiveView.StructuralForms.IStripVco stripForm =
                        ViewFactory.GenerateStripView();
                // The strip presenter receives Inform in three constructor slots, while the beam
                // presenters above take it in two.
                IStripPresenter strip_tmp =
                            new PresentationLayer.Presenter.StripPresenter(model as StripFoundation, rm, stripForm, Inform, Inform, Inform);
                strip_tmp.OnLoadsViewRequested += new EventHandler(presenter_OnLoadsViewRequested);
                structural_presenter = strip_tmp;
                return stripForm;
            }
            else if (model is BaseElement)
            {
                PassiveView.StructuralForms.IBaseVco BeForm =
                    ViewFactory.GenerateBaseView();

                IBasePresenter Be_tmp =
                new PresentationLayer.Presenter.BaseElementPresenter(model as BaseElement, rm, BeForm, Inform, Inform, Inform);
                structural_presenter = Be_tmp;
                return BeForm;
            }
            else if (model is SteelBeam)
            {
                PassiveView.StructuralForms.ISteelBeamVco ibForm =
                    ViewFactory.GenerateSteelBeamView();
                ISteelBeamPresenter cbTmp =
                            new PresentationLayer.Presenter.SteelBeam_Presenter(model as LinearElement, rm, ibForm, Inform, Inform);
                cbTmp.OnLoadsViewRequested += new EventHandler(presenter_OnLoadsViewRequested);
                structural_presenter = cbTmp;
                return ibForm;
            }
            else if (model is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
            {
                PassiveView.StructuralForms.ISteelColumnVco icolForm =
                        ViewFactory.GenerateSteelColumnView();

                ISteelColumnPresenter sc_prxy =
                            new PresentationLayer.Presenter.SteelColumn_Presenter(model as LinearElement, rm, icolForm, Inform, Inform);
                sc_prxy.OnLoadsViewRequested += new EventHandler(presenter_OnLoadsViewRequested);
                structural_presenter = sc_prxy;
                return icolForm;
            }
            #region ConcreteColumn
            else if (model is ConcreteColumn)
            {
                PassiveView.StructuralForms.IConcreteColumnVco iccForm =
                        ViewFactory.GenerateConcreteColumnView();
                IConcreteColumnPresenter prxy =
                        new PresentationLayer.Presenter.ConcreteColumn_Presenter(model as LinearElement, rm, iccForm, Inform, Inform, Inform);
                prxy.OnLoadsViewRequested += new EventHandler(presenter_OnLoadsViewRequested);
                structural_presenter = prxy;
                return iccForm;
            }
            #endregion //ConcreteColumn

            else if (model is Slab)
            {
                PassiveView.StructuralForms.ISlabVco isForm =
                        ViewFactory.GenerateSlabView();

                // Held as the concrete SlabPresenter class rather than an interface, and no
                // loads-view request is wired for slabs.
                PresentationLayer.Presenter.SlabPresenter slab_prxy =
                new PresentationLayer.Presenter.SlabPresenter(model as Slab, rm, isForm, Inform, Inform);
                structural_presenter = slab_prxy;
                return isForm;
            }
            else if (model is ShearWall)
            {
                PassiveView.StructuralForms.IWallVco wallForm =
                    ViewFactory.GenerateWallView();

                IWallPresenter wall_prxy =
                        new PresentationLayer.Presenter.WallPresenter(model as ShearWall, rm, wallForm, Inform, Inform, Inform);
                wall_prxy.OnLoadsViewRequested += new EventHandler(presenter_OnLoadsViewRequested);
                structural_presenter = wall_prxy;
                return wallForm;

            }
            else if (model is Support)
            {
                PassiveView.StructuralForms.ISupportVco supForm =
                    ViewFactory.GenerateSupportView();

                ISupportPresenter sup_prx =
                    new PresentationLayer.Presenter.SupportPresenter(model as Support, rm, supForm);
                structural_presenter = sup_prx;
                return supForm;

            }
            else if (model is Bracing)
            {
                PassiveView.StructuralForms.IBracingVco brForm =
                    ViewFactory.GenerateBracingView();

                IBracingPresenter br_prx =
                        new PresentationLayer.Presenter.BracingPresenter(model as Bracing, rm, brForm, Inform, Inform);
                structural_presenter = br_prx;
                return brForm;
            }

            // Reached when the model matches none of the tested types, so callers must handle a
            // null view and a null presenter.
            return null;
            //---------------------- End of CASES -----------------
            #endregion //CASES
        }

        /// <summary>
        /// Runs when any presenter subscribed above asks for its loads view; senders that are not
        /// IStructuralPresenter are ignored. The presenter's Source is cast both to
        /// ILoadingCaseContainer and to ModelComponent, the second giving access to the mediator's
        /// resources, so the source must be both for the new LoadingCasesPresenter to get its
        /// container and resources. The view built here reaches the rest of the program only
        /// through OnLoadsViewRequested.
        /// </summary>
        private static void presenter_OnLoadsViewRequested(object sender, EventArgs e)
        {
            if (sender is SupervisingController.IStructuralPresenter)
            {
                IStructuralPresenter stPrxy =
                    sender as IStructuralPresenter;
                // A new loads view and presenter are created on every request, so repeated
                // requests give separate views.
                ILoadsForm lctform =
                             ViewFactory.GenerateLoadsView();
                new PresentationLayer.Presenter.LoadingCasesPresenter(
                         ((stPrxy as IModelPresenter).Source as ILoadingCaseContainer), lctform as PassiveView.StructuralForms.ILoadsVco,
                          stPrxy.RequestManager, ((stPrxy as IModelPresenter).Source as ModelComponent).Mediator.ResourcesAccess);
                // The event is raised with a null sender; subscribers must read the view from
                // LoadViewRequestedArgs.view, not from the sender.
                if (OnLoadsViewRequested != null)
                    OnLoadsViewRequested(null, new LoadViewRequestedArgs(lctform));
            }
        }

        /// <summary>
        /// Static event, so all GetComponentView calls share the same subscribers, and each
        /// subscriber stays referenced until it unsubscribes.
        /// </summary>
        public static event OnLoadsViewRequestedHandler OnLoadsViewRequested;

        /// <summary>
        /// Opens the results of one component. Composite beams, steel beams, bracings, steel
        /// columns and composite slabs have a report path passed to Process.Start; shear walls with
        /// NORMAL placement, concrete columns, base elements and strip foundations open a results
        /// window facade instead. Any other type, and a shear wall of another placement, does
        /// nothing. When results are stale, an MSG_NOCURRRES message naming the component is posted
        /// and the method returns.
        /// </summary>
        internal static void ShowRes(Construction construction, ModelComponent modelComponent, IRequestManager rm)
        {
            // Read once for the whole call; when false, current EC4 composite results are still
            // refused with a warning instead of being opened.
            bool ec4_allowed = GeneralAdapter.AllowEC4Load;
            if (modelComponent is CompositeBeam)
            {
                #region CBEAM
                // Secondary composite beams prefer the handler from CalculationHandlerFactory and
                // fall back to stand-alone member design results when that handler is null or its
                // results are not current.
                if ((modelComponent as CompositeBeam).BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
                {
                    bool retVal = false;
                    bool ms_need_eval = false;
                    string path = String.Empty;
                    ICalculationHandler ec4_handler = CalculationHandlerFactory.GetCalculationHandler(modelComponent, construction, rm);
                    if (ec4_handler == null)
                        ms_need_eval = true;
                    else
                    {
                        retVal = ec4_handler.ResultsAreCurrent(modelComponent, false);
                        if (!retVal)
                        {
                            ms_need_eval = true;
                        }
                    }
                    // This fallback path returns on every route, so the code after it runs only
                    // with a non-null handler whose results are current.
                    if (ms_need_eval)
                    {
                        // The stand-alone handler and its results facade are built fresh on each
                        // call, and the facade's ResultsAreCurrent decides whether the report may
                        // be opened.
                        StandAloneMemberDesignCalculationHandler ms_handler= new StandAloneMemberDesignCalculationHandler(construction, rm);
                        StandAloneMDResFacade res_accessor =
                           new StandAloneMDResFacade(modelComponent as Beam, ms_handler);
                        retVal = res_accessor.ResultsAreCurrent;
                        if (!retVal)
                        {
                            // The component name is appended in parentheses, so a beam named B12
                            // gives the resource text followed by " (B12)".
                            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_NOCURRRES") + " (" + modelComponent.Name + ")", MESSAGE_TYPE.INFORMATION);
                            return;
                        }
                        string fileName = res_accessor.GetReportsFileName();

                        // Stand-alone reports come from GetStdMemeberDesign_ReportFileName, a
                        // separate culture-dependent path from the instant member design reports
                        // used further down.
                        string path1 = DirectoriesManager.Instance.GetStdMemeberDesign_ReportFileName(fileName, ConfigurationAdapter.Culture);
                        // Any failure to start the file, such as a missing report, is turned into
                        // an MSG_FileNF message instead of an exception.
                        try
                        {
                            Process.Start(path1);
                        }
                        catch (Exception)
                        {
                            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_FileNF"),
                                                 MESSAGE_TYPE.INFORMATION);
                        }
                        return;

                    }

                    if (!ms_need_eval)
                    {
                        if (!retVal)
                        {
                            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_NOCURRRES") + " (" + modelComponent.Name + ")", MESSAGE_TYPE.INFORMATION);
                            return;
                        }
                        #region OpenRes
                        // The EC4 result file name comes from the handler itself, not from
                        // DirectoriesManager.
                        path = ec4_handler.GetResFileName(modelComponent);
                        // The culture gate sits inside the try, so a refused launch gives only the
                        // warning, while a failed launch gives MSG_EC4Composite_Absent.
                        try
                        {
                            if (ec4_allowed)
                            {
                                Process.Start(path);
                            }
                            else
                            {
                                MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_EC4Composite_NotAllowed"),
                                           MESSAGE_TYPE.WARNING);
                               return;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_EC4Composite_Absent"),
                                                 MESSAGE_TYPE.INFORMATION);
                        }
                        #endregion //opResults
                    }//if !ms_need_eval
                }
                #endregion
                else  //Composite Internal Forces envelopes  
                {
                    // Non-secondary composite beams can have both EC4 results and instant member
                    // design results, the latter built on the construction's last successful run.
                    ICalculationHandler ec4_handler = CalculationHandlerFactory.GetCalculationHandler(modelComponent, construction, rm);
                    InstantResultsFacade analyResFacade = new InstantResultsFacade(construction.InstantSuccessfullyRun);
                    MemeberDesignModel memDesModel = new MemeberDesignModel(construction);
                    InstantMDResFacade mdResFacade = new InstantMDResFacade(modelComponent, memDesModel, analyResFacade);

                    // A null EC4 handler ends the method with no message, so these beams show
                    // nothing without one, even when member design results exist.
                    if (mdResFacade == null || ec4_handler == null)
                        return;
                    CompositeBeamManager bm =
                                            new CompositeBeamManager(construction, modelComponent as CompositeBeam);
                    bool md_res = false;
                    bool ec4_res = false;

                    // Chooses the sources: if the beam can run with user extras, EC4 is always
                    // wanted and member design is wanted too when ShouldHave is true; otherwise
                    // only member design is wanted. For example, CanRunBeam_WithUserXtras true and
                    // ShouldHave false gives ec4_res true and md_res false.
                    if (bm.CanRunBeam_WithUserXtras(false))
                    {
                        if (!mdResFacade.ShouldHave)
                        {
                            ec4_res = true;
                            md_res = false;
                        }
                        else
                        {
                            ec4_res = true;
                            md_res = true;
                        }
                    }
                    else
                    {
                        ec4_res = false;
                        md_res = true;
                    }

                    if (ec4_res)
                    {
                        if (md_res)
                        {
                            // When both sources are wanted the user picks one: a true answer keeps
                            // member design and drops EC4, a false answer keeps EC4. After this
                            // block exactly one flag is set, so only one report is opened.
                            bool idwtopen = SupervisorOperations.SelectMD_Vs_EC4CompositeResults(construction, construction.Mediator.ResourcesAccess);
                            if (idwtopen)
                            {
                                ec4_res = false;
                            }
                            else
                            {
                                md_res = false;
                            }
                        }
                    }
                    // Same opening steps as the secondary-beam EC4 path: stale-results message,
                    // culture gate, then launch, with launch failures reported as
                    // MSG_EC4Composite_Absent.
                    if (ec4_res)
                    {
                        bool exists = ec4_handler.ResultsAreCurrent(modelComponent, false);
                        if (!exists)
                        {
                            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_NOCURRRES") + " (" + modelComponent.Name + ")", MESSAGE_TYPE.INFORMATION);
                            return;
                        }
                        string path = ec4_handler.GetResFileName(modelComponent);
                        try
                        {
                            if (ec4_allowed)
                            {
                                Process.Start(path);
                            }
                            else
                            {
                                MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_EC4Composite_NotAllowed"),
                                           MESSAGE_TYPE.WARNING);
                                return;
                            }
                        }
                        catch (Exception)
                        {

                            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_EC4Composite_Absent"),
                                                 MESSAGE_TYPE.INFORMATION);
                        }
                    }
                    if (md_res)
                    {
                        bool exists = mdResFacade.ResultsAreCurrent;
                        // The file name is read before the staleness check but is used only when
                        // the results are current.
                        string fileName = mdResFacade.GetReportsFileName();
                        if (!exists)
                        {
                            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_NOCURRRES") + " (" + modelComponent.Name + ")", MESSAGE_TYPE.INFORMATION);
                            return;
                        }
                        // Instant member design reports use GetMemeberDesign_ReportFileName, not
                        // the stand-alone variant.
                        string path = DirectoriesManager.Instance.GetMemeberDesign_ReportFileName(fileName, ConfigurationAdapter.Culture);
                        try
                        {
                            Process.Start(path);
                        }
                        catch (Exception)
                        {
                            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_FileNF"),
                                                 MESSAGE_TYPE.INFORMATION);
                        }
                    }
                }
            }//CBEAM
            else if (modelComponent is SteelBeam)
            {
                bool ok = false;
                string fileName = "";
                string path1 = "";
                // Primary steel beams read instant member design results from the last successful
                // run; every other beam type reads stand-alone member design results and their
                // separate report path.
                if (((modelComponent as SteelBeam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY)) // This will find internal forces
                {
                    InstantResultsFacade analyResFacade = new InstantResultsFacade(construction.InstantSuccessfullyRun);
                    MemeberDesignModel memDesModel = new MemeberDesignModel(construction);
                    InstantMDResFacade mdResFacade = new InstantMDResFacade(modelComponent, memDesModel, analyResFacade);
                    ok = mdResFacade.ResultsAreCurrent;
                    fileName = mdResFacade.GetReportsFileName();

                    path1 = DirectoriesManager.Instance.GetMemeberDesign_ReportFileName(fileName, ConfigurationAdapter.Culture);
                }
                else
                {
                    StandAloneMemberDesignCalculationHandler ms_handler = 
                        new StandAloneMemberDesignCalculationHandler(construction, rm);
                    StandAloneMDResFacade res_accessor =
                       new StandAloneMDResFacade(modelComponent as Beam, ms_handler);

                    ok = res_accessor.ResultsAreCurrent;
                    fileName = res_accessor.GetReportsFileName();

                    path1 = DirectoriesManager.Instance.GetStdMemeberDesign_ReportFileName(fileName, ConfigurationAdapter.Culture);
                }

                // Both branches share this staleness check and launch, and a launch failure
                // becomes MSG_FileNF.
                if (!ok)
                {
                    MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_NOCURRRES") + " (" + modelComponent.Name + ")", MESSAGE_TYPE.INFORMATION);
                    return;
                }
                try
                {
                    Process.Start(path1);
                }
                catch (Exception)
                {
                    MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_FileNF"),
                                         MESSAGE_TYPE.INFORMATION);
                }
            }
            else if (modelComponent is Bracing || modelComponent is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
            {
                InstantResultsFacade analyResFacade = new InstantResultsFacade(construction.InstantSuccessfullyRun);
                MemeberDesignModel memDesModel = new MemeberDesignModel(construction);
                // Bracings and steel columns are only read from instant member design results;
                // they have no stand-alone or EC4 route.
                InstantMDResFacade mdResFacade = new InstantMDResFacade(modelComponent, memDesModel, analyResFacade);

                bool ok = mdResFacade.ResultsAreCurrent;
                if (!ok)
                {
                    MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_NOCURRRES") + " (" + modelComponent.Name + ")", MESSAGE_TYPE.INFORMATION);
                    return;
                }

                // Here the report path is derived directly from the component name, not from the
                // facade's GetReportsFileName as in the beam branches.
                string path1 = DirectoriesManager.Instance.GetMemeberDesign_ReportFileName(modelComponent.Name, ConfigurationAdapter.Culture);
                try
                {

                    Process.Start(path1);

                }
                catch (Exception)
                {
                    MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_FileNF"),
                                         MESSAGE_TYPE.INFORMATION);
                }
            }
            else if (modelComponent is CompositeSlab)
            {
                // Composite slabs use only the handler from CalculationHandlerFactory; there is no
                // member design fallback.
                ICalculationHandler ec4_handler = CalculationHandlerFactory.GetCalculationHandler(modelComponent, construction, rm);

                // Without a handler a composite slab shows nothing and posts no message.
                if (ec4_handler == null)
                    return;
                bool exists = ec4_handler.ResultsAreCurrent(modelComponent, false);
                if (!exists)
                {
                    MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_NOCURRRES") + " (" + modelComponent.Name + ")", MESSAGE_TYPE.INFORMATION);
                    return;
                }
                string path = ec4_handler.GetResFileName(modelComponent);
                try
                {
                    if (ec4_allowed)
                    {
                        Process.Start(path);
                    }
                    else
                    {
                        MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_EC4Composite_NotAllowed"),
                                   MESSAGE_TYPE.WARNING);
                        return;
                    }
                }
                catch (Exception)
                {

                    MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("MSG_EC4Composite_Absent"),
                                         MESSAGE_TYPE.INFORMATION);
                }
            }
            else if (modelComponent is ShearWall)
            {
                // Only shear walls with NORMAL placement have a results window; any other
                // placement returns with no message.
                if (((modelComponent as ShearWall)).Wall_type == PLACEMENT_TYPE.NORMAL)
                {
                    CyteRen.AppFormsManagement.SW_ResultsViewFacade SW_rs_manager = new CyteRen.AppFormsManagement.SW_ResultsViewFacade(construction, rm, modelComponent);
                    SW_rs_manager.Show();
                }
            }
            else if (modelComponent is ConcreteColumn)
            {
                // Results for this type are shown in a dedicated facade window rather than an
                // external report file.
                CyteRen.AppFormsManagement.CC_ResultsViewFacade cc_rs_manager = new CyteRen.AppFormsManagement.CC_ResultsViewFacade(construction, rm, modelComponent);
                cc_rs_manager.Show();
            }
            else if (modelComponent is BaseElement)
            {
                CyteRen.AppFormsManagement.BE_ResultsViewFacade be_rs_manager = new CyteRen.AppFormsManagement.BE_ResultsViewFacade(construction, rm, modelComponent);
                be_rs_manager.Show();
            }
            else if (modelComponent is StripFoundation)
            {
                CyteRen.AppFormsManagement.SF_ResultsViewFacade sf_rs_manager = new CyteRen.AppFormsManagement.SF_ResultsViewFacade(construction, rm, modelComponent);
                sf_rs_manager.Show();
            }

        }
        /// <summary>
        /// Returns a loads view and sets its presenter in mp only for loading-case containers of
        /// the listed types; anything else returns null with mp cleared. Unlike the event handler
        /// above, it uses the caller's request manager and the component's own mediator resources.
        /// </summary>
        internal static IApplicationForm GetComponentLoadsForm(ModelComponent modelComponent, IRequestManager rm, ref ILoadsPresenter mp)
        {
            mp = null;

            if (modelComponent is ILoadingCaseContainer)
            {
                // Being an ILoadingCaseContainer is not enough: the component must also be one of
                // these six types, so other containers get no loads view.
                if ((modelComponent is SteelBeam) ||
                  (modelComponent is CompositeBeam) || (modelComponent is BuildingStruct.Column) ||
                  (modelComponent is BuildingStruct.ShearWall) || (modelComponent is BuildingStruct.ConcreteBeam) ||
                  (modelComponent is BuildingStruct.StripFoundation))
                {
                    ILoadsForm lctform =
                                ViewFactory.GenerateLoadsView();
                    ILoadsPresenter lctPresenter =
                        new PresentationLayer.Presenter.LoadingCasesPresenter(
                                     (modelComponent as ILoadingCaseContainer), lctform as PassiveView.StructuralForms.ILoadsVco,
                                     rm, modelComponent.Mediator.ResourcesAccess);
                    mp = lctPresenter;

                    return lctform;
                }
            }

            return null;
        }
        /// <summary>
        /// Builds the snap view and binds a SnapPresenter to it for the given component; only the
        /// view is returned, not the presenter.
        /// </summary>
        internal static ISnapForm GetSnapForm(ModelComponent modelComponent)
        {

            //Create the Form
            ISnapForm f =
                        ViewFactory.GenerateSnapView();


            //Create the presenters and pass address of the forms in the ct

            new PresentationLayer.Presenter.SnapPresenter(
                        f as PassiveView.Snap.ISnapVco, modelComponent);
            return f;
        }
        /// <summary>
        /// Starts the connections program only when the T3L file exists, and otherwise posts
        /// MSG_NOCURRRES. Unlike the launches in ShowRes, a failing Process.Start here is not
        /// caught and reaches the caller.
        /// </summary>
        internal static void ShowConnections(Resourcer res)
        {
            string file_name = DirectoriesManager.Instance.T3L_FileFullPath;
            if (!System.IO.File.Exists(file_name))
            {
                MessageBroadcaster.AddMessage(res.GetResourceString("MSG_NOCURRRES"),
                                     MESSAGE_TYPE.INFORMATION);
                return;
            }

            Process.Start(DirectoriesManager.Instance.Connections_exe);
        }
    }
}
