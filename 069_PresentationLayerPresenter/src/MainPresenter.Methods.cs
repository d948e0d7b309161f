/*
 * Drives the main building workplane by turning view events into request-manager calls and
 * workplane camera, mode and visibility changes. The constructor builds the sorted direction list
 * and the action table, then binds every view event. When the view fires Loaded, the workplane
 * events are hooked, ShowModel selects the first basic grid, and a background loop starts
 * refreshing the projection status text. Direction, grid, level and mirror changes update the
 * shared projection state (projection, grid name, level index, mirror flag), which
 * ShowAppropriateProjection pushes to the request manager before the view is redrawn. The chosen
 * action and element type are turned into a workplane mode and a pending action type, and the
 * stored show flags are re-applied after each workplane update.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BasicOperations;
using BuildingGrid;
using BuildingApp;
using PassiveView.Workplane;
using BuildingStaticAnalysis;
using BuildingKernel;

using PL_IMainPresenter= SupervisingController.MainView.IMainPresenter;
using PL_ISectionListView= SupervisingController.MainView.ISectionListPresenter;
using PL_ESelectedSection = SupervisingController.MainView.SELECTED_SECTION;
using BuildingShell;
using BuildingBasicStructuralElements;
using BuildingStruct;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using BuildingCreature = BuildingApp.BuildingStruct.Creature;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Main-view presenter that also receives database notifications, which it hands on to the
    /// section list presenter it creates.
    /// </summary>
    public class MainPresenter: PL_IMainPresenter, SupervisingController.MainView.IDBObserver
    {
        /// <summary>
        /// Receives every model-side request (view reset and update, copies, results, visibility of
        /// overlays). The RequestManager property can replace it after construction.
        /// </summary>
        private IRequestManager m_requestManager;
        /// <summary>
        /// Supplies grid names, angles and level counts and positions. All of these are looked up
        /// by the grid name held in m_gridName.
        /// </summary>
        private IGridInfoProvider m_gridInfoProvider; 
        /// <summary>
        /// Built in the constructor from the section list view. Database notifications are
        /// forwarded to it, and its section-type event selects the element to add.
        /// </summary>
        private PL_ISectionListView m_sectionpresenter;
        private SupervisingController.WorkSpace.IOperator m_operator;
        /// <summary>
        /// Polling loop that refreshes the projection status text. It is started in m_view_Loaded
        /// and cancelled when the view is disposed.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_worker;
        /// <summary>
        /// One flag per element family. ApplyVisibility re-applies all of them after every
        /// workplane update, so they are the lasting record of what the user hid. Primary and
        /// secondary beams of one material share a flag.
        /// </summary>
        bool m_showSteelBeams = true;
        bool m_showCompositeBeams = true;
        bool m_showConcreteBeams = true;
        bool m_showSteelColumns = true;
        bool m_showConcreteColumns = true;
        bool m_showSlabs = true;
        bool m_showCompositeSlabs = true;
        bool m_showShearWalls = true;
        bool m_showBracings = true;
        bool m_showSupports = true;
        bool m_showGrids = true;
        bool m_showBase = true;
        bool m_showStrip = true;
        /// <summary>
        /// The tool in force. It selects the workplane mode and the pending action type, and
        /// Redraw_Requested checks it for the box action.
        /// </summary>
        PassiveView.Workplane.ACTION_TYPE currentAction = ACTION_TYPE.ACTION_NONE;
        /// <summary>
        /// Ground parts and section labels start hidden, while every other family starts visible.
        /// </summary>
        bool m_showGround = false;
        bool m_showSectionLabels = false;

        /// <summary>
        /// Null when the model has no basic grid. RegenLevelList then does nothing.
        /// </summary>
        string m_gridName = null;

        /// <summary>
        /// Maps localized action labels to ACTION_TYPE. InitializeActionCombo rebuilds it whenever
        /// the projection changes.
        /// </summary>
        System.Collections.Hashtable hashMVPModes;
        /// <summary>
        /// Maps localized direction labels to GRIDPLANE_PROJECTION. ChangeActiveDirection unboxes
        /// the entry for the chosen label.
        /// </summary>
        System.Collections.Hashtable hashDirections;

        /// <summary>
        /// NONE means the full 3D perspective model. Any other value means a parallel view of one
        /// grid plane.
        /// </summary>
        BasicOperations.GRIDPLANE_PROJECTION m_gridPlaneProjection = BasicOperations.GRIDPLANE_PROJECTION.NONE;

        /// <summary>
        /// Index into the active grid's levels along the projected axis, or -1 when no level
        /// applies, as in full 3D.
        /// </summary>
        int m_level = -1;
        
        BasicOperations.Resourcer m_RM;
  
        PassiveView.Workplane.IMainVco m_view; 

        /// <summary>
        /// Saved by Disable and restored by ReEnable.
        /// </summary>
        ACTION_TYPE previous_action = ACTION_TYPE.ACTION_NONE;
         
        /// <summary>
        /// Read only by ShowCorrectModelProjection when it orients the camera.
        /// </summary>
        bool isMirrored; 
        /// <summary>
        /// The order of steps matters here. MakeActionsList reaches SetCorrectPendingAction, which
        /// reads m_view.WorkPlane and calls m_requestManager, so both must be assigned first. The
        /// direction table must be filled before the view receives its list. View events are bound
        /// last, once all state exists.
        /// </summary>
        public MainPresenter(PassiveView.Workplane.IMainVco view, PassiveView.Workplane.ISectionListVco sview, IRequestManager rman, 
            IXtraSectionInfoProvider sprov, BuildingApp.IGridInfoProvider griprov, Resourcer res, SupervisingController.WorkSpace.IOperator oper)
        {
            m_worker = new System.ComponentModel.BackgroundWorker();
            // Cancellation support is required because DoWork loops until CancelAsync is called
            // from the view's dispose handler.
            m_worker.WorkerReportsProgress = true;
            m_worker.WorkerSupportsCancellation = true;
            InitUnits();
            m_operator = oper; 
            currentAction = PassiveView.Workplane.ACTION_TYPE.ACTION_NONE;
            
            m_gridInfoProvider = griprov;

            m_requestManager = rman;

            m_RM = res;

            m_view = view;

            hashMVPModes = new Hashtable();
            hashDirections = new Hashtable();
            // KeysToList sorts the labels, so the view shows the directions in alphabetical order
            // and not in insertion order.
            InitializeHashDirs();
            m_view.DirectionList = KeysToList(hashDirections);
            // The projection is still NONE here, so the filtered action list is built and
            // ACTION_NONE becomes active.
            MakeActionsList();
            // The section presenter shares the request manager and resourcer passed to this
            // presenter.
            m_sectionpresenter = new PresentationLayer.Presenter.SectionListPresenter(sview, sprov, rman, m_RM);
            
            m_view.SectionListView = sview;

           InitViewBindings();

        }

        /// <summary>
        /// Connects each view event to a handler that mostly forwards to a private method below.
        /// These subscriptions are never removed. The view's Disposed handler only detaches the
        /// external sources.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
	        m_view.ClearDWG_Requested += new EventHandler(m_view_ClearDWG_Requested);
	        m_view.CopyDestinationCoordinate_Changed += new EventHandler(m_view_CopyDestinationCoordinate_Changed);
	        m_view.CopyTo_Requested += new EventHandler(m_view_CopyTo_Requested);
	        m_view.CopyUp_Requested += new EventHandler(m_view_CopyUp_Requested);
	        m_view.Disable_Requested += new EventHandler(m_view_Disable_Requested);
	        m_view.Enable_Requested += new EventHandler(m_view_Enable_Requested);
	        m_view.DWG_Requested += new DWG_Handler(m_view_DWG_Requested);
            m_view.DWG_Save_Requested += new DWG_Save_Handler(m_view_DWG_Save_Requested);
	        m_view.IsMirrorChange_Requested += new IsMirrorChangedHandler(m_view_IsMirrorChange_Requested);
	        m_view.Redraw_Requested += new EventHandler(m_view_Redraw_Requested);

            m_view.DetailedResults_Requested += new EventHandler(m_view_DetailedResults_Requested);
            m_view.InstantResults_Requested += new EventHandler(m_view_Results_Requested);
            m_view.FullChecksResults_Requested += new EventHandler(m_view_FullChecksResults_Requested);

	        m_view.SelectedAction_Changed += new EventHandler(m_view_SelectedAction_Changed);
	        m_view.SelectedDirection_Changed += new EventHandler(m_view_SelectedDirection_Changed);
	        m_view.SelectedElementToAdd_Changed += new EventHandler(m_view_SelectedElementToAdd_Changed);
	        m_view.SelectedGrid_Changed += new EventHandler(m_view_SelectedGrid_Changed);
	        m_view.SelectedLevel_Changed += new EventHandler(m_view_SelectedLevel_Changed);
	        m_view.ShowHideElements_Requested += new ShowHideElementsChangedHandler(m_view_ShowHideElements_Requested);
	        m_view.ShowHideGridLinesChange_Requested += new ShowHideChangedHandler(m_view_ShowHideGridLinesChange_Requested);
	        m_view.ShowHideGridsChange_Requested += new ShowHideChangedHandler(m_view_ShowHideGridsChange_Requested);
            m_view.ShowHideSecLabsChange_Requested += new ShowHideChangedHandler(m_view_ShowHideSectLabsChange_Requested);
	        m_view.ShowHideLocalAxisChange_Requested += new ShowHideChangedHandler(m_view_ShowHideLocalAxisChange_Requested);
	        m_view.ShowHideTempSupportsChange_Requested += new ShowHideChangedHandler(m_view_ShowHideTempSupportsChange_Requested);
	        
            m_view.ShowLoads_Requested += new EventHandler(m_view_ShowLoads_Requested);
	        m_view.ShowProperties_Requested += new EventHandler(m_view_ShowProperties_Requested);
	        m_view.ShowSnap_Requested += new EventHandler(m_view_ShowSnap_Requested);
	        m_view.ViewActivated += new EventHandler(m_view_ViewActivated);
	        m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.ShowLoaded_Requested += new EventHandler(m_view_ShowLoaded_Requested);
            m_view.ShowRegular_Requested += new EventHandler(m_view_ShowRegular_Requested);
        }

        /// <summary>
        /// The operator's version check gates all three result requests. A false result makes the
        /// request do nothing, with no message from this code.
        /// </summary>
        void m_view_FullChecksResults_Requested(object sender, EventArgs e)
        {
            if (false == m_operator.VersionCheck())
            {
                return;
            }
            RequestShowChecksRes();
        }

        /// <summary>
        /// Writes the workplane contents to the file and layer named in the arguments.
        /// </summary>
        void m_view_DWG_Save_Requested(object obj, DWG_Save_Args args)
        {
            m_view.WorkPlane.WriteAutodesk(args.file,args.layer);
        }

        void m_view_ShowRegular_Requested(object sender, EventArgs e)
        {
            showReg_or_Load(false);
        }

        /// <summary>
        /// The request is bracketed by the operator's _BeginLoud and _EndLoud, using the LOADS
        /// check for the load view and NORMAL otherwise. View options are pushed first so the
        /// request manager draws with the current toggles. Grid visibility is re-applied
        /// afterwards.
        /// </summary>
        void showReg_or_Load(bool load)
        {
            SupervisingController.WorkSpace.LOUD_CHECK lc = SupervisingController.WorkSpace.LOUD_CHECK.NORMAL;
            if (load)
            {
                lc = SupervisingController.WorkSpace.LOUD_CHECK.LOADS;
            }
            m_operator._BeginLoud(lc);
            setViewOptions();
            m_requestManager.RequestLoadSensitivity(m_view.WorkPlane, load);
            m_operator._EndLoud();
            updateShowStatus();
        }



        void m_view_ShowLoaded_Requested(object sender, EventArgs e)
        {
            showReg_or_Load(true);
        }

        void m_view_ShowHideTempSupportsChange_Requested(object obj, ShowHideChangedArgs args)
        {
            ShowHideTemporarySupports(args.show,false);
        }

        /// <summary>
        /// The workplane events are hooked before ShowModel so that its redraw already triggers
        /// ApplyVisibility. CCS_UNITS.OnUnitsChanged is a static event, so it is detached in
        /// m_view_Disposed. This should run once per presenter, because a second run would add the
        /// handlers again and BackgroundWorker.RunWorkerAsync throws while the worker is busy.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            InitializeWorkplane();
            m_sectionpresenter.OnSectionTypeChanged += new SupervisingController.MainView.OnSectionTypeChangedHandler(spresenter_OnSectionTypeChanged);
            BasicOperations.CCS_UNITS.OnUnitsChanged += new BasicOperations.UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
            m_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(m_worker_DoWork);
            m_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(m_worker_ProgressChanged);
            m_worker.RunWorkerAsync();
                   
        }

        /// <summary>
        /// Runs on a thread-pool thread. Every three seconds it reads the workplane's count of
        /// invisible items and chooses the status text. For example, a count of 0 gives
        /// IDS_FULL_PROJ and a count of 5 gives IDS_FILTERED_PROJ. Cancellation is checked before
        /// each sleep, so one more update can happen after CancelAsync.
        /// </summary>
        void m_worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                if (m_worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                System.Threading.Thread.Sleep(3000);
                // The model visitor is read through IProjectionInfoContainer. The cast with as
                // gives null for any other visitor type.
                int n = (m_view.WorkPlane.ModelVisitor as IProjectionInfoContainer).InvisibleItems;
                string s = m_RM.GetResourceString("IDS_FULL_PROJ");
                if (n != 0)
                {
                    s = m_RM.GetResourceString("IDS_FILTERED_PROJ");
                }        
                m_view.SetVisibilityStatusText(s);
            }
        }

        void m_worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Expects UserState to hold a boxed bool, which the cast unboxes for the workplane.
            m_view.WorkPlane.SetVisibilityStatus((bool)e.UserState);
        }

        void m_view_ViewActivated(object sender, EventArgs e)
        {
            ViewActivated();
        }

        void m_view_ShowSnap_Requested(object sender, EventArgs e)
        {
            RequestShowSnap();
        }

        void m_view_ShowProperties_Requested(object sender, EventArgs e)
        {
            RequestShowProperties();
        }

        void m_view_ShowLoads_Requested(object sender, EventArgs e)
        {
            RequestShowLoads();
        }

	    void m_view_ShowHideLocalAxisChange_Requested(object obj, ShowHideChangedArgs args)
	    {
		    ShowHideLocalAxis(args.show, false);
	    }

	    void m_view_ShowHideGridsChange_Requested(object obj, ShowHideChangedArgs args)
	    {
		    ShowHideGrids(args.show);
	    }

        void m_view_ShowHideSectLabsChange_Requested(object obj, ShowHideChangedArgs args)
        {
            ShowHideSectionLabels(args.show);
        }

	    void m_view_ShowHideGridLinesChange_Requested(object obj, ShowHideChangedArgs args)
	    {
		    ShowHideGridLines(args.show, false);
	    }

	    void m_view_ShowHideElements_Requested(object obj, ShowHideElementsChangedArgs args)
	    {
		    ShowHideElements(args.type, args.show);
	    }

	    void m_view_SelectedLevel_Changed(object sender, EventArgs e)
	    {
		    // SelectedLevel is the displayed label, not an index. ChangeActiveLevel parses it back
		    // according to the projection.
		    ChangeActiveLevel(m_view.SelectedLevel);
	    }

	    void m_view_SelectedGrid_Changed(object sender, EventArgs e)
	    {
		    ChangeActiveGrid(m_view.SelectedGrid);
	    }

	    void m_view_SelectedElementToAdd_Changed(object sender, EventArgs e)
	    {
		    ChangeActiveElementForAddition(m_view.SelectedElementToAdd);
	    }

	    void m_view_SelectedDirection_Changed(object sender, EventArgs e)
	    {
		    ChangeActiveDirection(m_view.SelectedDirection);
	    }

	    void m_view_SelectedAction_Changed(object sender, EventArgs e)
	    {
		    ChangeActiveAction(m_view.SelectedAction);
	    }

        void m_view_DetailedResults_Requested(object sender, EventArgs e)
	    {
            if (false == m_operator.VersionCheck())
            {
                return;
            }
            // True asks for detailed results. The instant-results handler below passes false.
            RequestShowRes(true);
	    }
        void m_view_Results_Requested(object sender, EventArgs e)
        {
            if (false == m_operator.VersionCheck())
            {
                return;
            }
            RequestShowRes(false);
        }

	    /// <summary>
	    /// Any unfinished workplane action is left first. Previous results are cleared only when
	    /// the box action is active. The redraw runs under the ALL check. Afterwards grid status
	    /// and every stored show flag are re-applied, because the reset drawings come back visible.
	    /// </summary>
	    void m_view_Redraw_Requested(object sender, EventArgs e)
	    {
            m_view.WorkPlane.DoLeaveActions();
            bool clearPrevRes = currentAction == PassiveView.Workplane.ACTION_TYPE.ACTION_BOX;
            m_requestManager.RequestResetAllDrawings(clearPrevRes);
            m_operator._BeginLoud(SupervisingController.WorkSpace.LOUD_CHECK.ALL);
            setViewOptions();
            Redraw();
            m_operator._EndLoud();
            updateShowStatus();  
            ApplyVisibility();
	    }



        void m_view_IsMirrorChange_Requested(object obj, IsMirrorChangedArgs args)
        {
            // Only the camera changes. No request goes to the request manager.
            ChangeIsMirror(args.isMirror);
        }

        void m_view_DWG_Requested(object obj, DWG_Args args)
        {
            RequestDwgTreatMent(args.file, args.create_grid);
        }

        void m_view_Disable_Requested(object sender, EventArgs e)
        {
            Disable();
        }

        
        void m_view_Enable_Requested(object sender, EventArgs e)
        {
            ReEnable();
        }

        void m_view_CopyUp_Requested(object sender, EventArgs e)
        {
            RequestCopiesUp();
        }

        void m_view_CopyTo_Requested(object sender, EventArgs e)
        {
            // The destination is the semicolon-separated text typed in the view, in display units.
            RequestCopiesTo(m_view.CopyDestinationCoordinates);
        }

        void m_view_CopyDestinationCoordinate_Changed(object sender, EventArgs e)
        {
            ChangeCopyDestination(m_view.CopyDestinationCoordinates);
        }
        

        void m_view_ClearDWG_Requested(object sender, EventArgs e)
        {
            RequestClearDwg();
        }

        
 
        /// <summary>
        /// The selection is captured before Redraw and handed back to the request manager
        /// afterwards, so it is restored once the view is rebuilt. Re-applying the element to add
        /// brings the workplane mode and the pending action back in line with the view.
        /// </summary>
        void ViewActivated()
        {
            ArrayList selObjs = m_view.WorkPlane.GetSelectedItems();
                 
            Redraw();

            ChangeActiveElementForAddition(m_view.SelectedElementToAdd);

            m_requestManager.RequestSelection(selObjs);
        }

        /// <summary>
        /// Detaches the section-type handler and the static units handler so the static event no
        /// longer holds this presenter. It then cancels the polling loop and raises this
        /// presenter's own Disposed with the view's EventArgs.
        /// </summary>
        void m_view_Disposed(object sender, EventArgs e)
        {
            m_sectionpresenter.OnSectionTypeChanged -= new SupervisingController.MainView.OnSectionTypeChangedHandler(spresenter_OnSectionTypeChanged);
            BasicOperations.CCS_UNITS.OnUnitsChanged -= new BasicOperations.UnitsChangedEventHandler(OnUnitsChanged);
            m_worker.CancelAsync();
            m_worker.ProgressChanged -= new System.ComponentModel.ProgressChangedEventHandler(m_worker_ProgressChanged);
            if (Disposed != null)
            {
                Disposed(this, e);
            }
        }
       
        /// <summary>
        /// Copies the keys and sorts them with the default string comparer, which follows the
        /// current culture. An empty table gives an empty list.
        /// </summary>
        IEnumerable<string> KeysToList(Hashtable hash)
        {
            IList<string> res = new List<string>();

            string[] keys = new string[hash.Keys.Count];
            hash.Keys.CopyTo(keys, 0);
            Array.Sort(keys);
            for (int i = 0; i < keys.Length; i++)
            {
                res.Add(keys[i]);
            }
         
            return res;
        }

 

        void InitUnits()
        {
            
        }

        /// <summary>
        /// Typed copy distances are cleared because they were meant in the old units. The level
        /// list is rebuilt at the same index, so XY labels show Z positions in the new units.
        /// </summary>
        public void OnUnitsChanged(object anObj,EventArgs args) 
        {
            m_view.CopyDestinationCoordinates = "";

            RegenLevelList(m_level);
        }

        /// <summary>
        /// Maps the section chosen in the section list to the element type it places. For example,
        /// Plate gives Slab and Beam gives PrimarySteelBeam. Sections with no case leave None, and
        /// then neither the view nor the pending action changes.
        /// </summary>
        void spresenter_OnSectionTypeChanged(object obj, SupervisingController.MainView.SectionTypeChangedEventArgs args)
        {
            PL_ESelectedSection selSect = args.section;

            PassiveView.Workplane.ELEMENT_TYPE elm_type = PassiveView.Workplane.ELEMENT_TYPE.None;
            
            switch (selSect)
            {
                case PL_ESelectedSection.CompositeBeam:
                    elm_type = ELEMENT_TYPE.PrimaryCompositeBeam;
                    break;
                case PL_ESelectedSection.ConcreteBeam:
                    elm_type = ELEMENT_TYPE.ConcreteBeam;
                    break;
                case PL_ESelectedSection.ConcreteColumn:
                    elm_type = ELEMENT_TYPE.ConcreteColumn;
                    break;
                case PL_ESelectedSection.SteelColumn:
                    elm_type = ELEMENT_TYPE.SteelColumn;
                    break;
                case PL_ESelectedSection.CompositeSlab:
                    elm_type = ELEMENT_TYPE.CompositeSlab;
                    break;
                case PL_ESelectedSection.Plate:
                    elm_type = ELEMENT_TYPE.Slab;
                    break;
                case PL_ESelectedSection.ConcreteStripFoundation:
                    elm_type = ELEMENT_TYPE.StripFoundation;
                  break;
                case PL_ESelectedSection.ShearWall:
                    elm_type = ELEMENT_TYPE.ShearWall;
                    break;
                case PL_ESelectedSection.Bracing:
                    elm_type = ELEMENT_TYPE.Bracing;
                    break;
                case PL_ESelectedSection.Beam:
                    elm_type = ELEMENT_TYPE.PrimarySteelBeam;
                    break;
                case PL_ESelectedSection.BaseElement:
                    elm_type = ELEMENT_TYPE.Base;
                    break;
              default:
                    break;
            }

            if (elm_type != ELEMENT_TYPE.None)
            {
                m_view.SelectedElementToAdd = elm_type;
                SetCorrectPendingAction(currentAction, elm_type);
            }
              
            
        }

        /// <summary>
        /// For the draw-element action the mode follows the element's geometry: columns, supports
        /// and bases use a point, beams, walls, bracings and strips use a line, and slabs and
        /// ground parts use a polygon. Click-and-slab accepts only the two slab types. For example,
        /// drawing with Bracing gives MODE_DRAWLINE_FORADDITION, while click-and-slab with Bracing
        /// gives MODE_NONE. Every other action maps one to one, and unmatched actions give
        /// MODE_NONE.
        /// </summary>
        PassiveView.Workplane.MVP_MODE ActionToMode(PassiveView.Workplane.ACTION_TYPE type,ELEMENT_TYPE etd)
        {
            if (type == ACTION_TYPE.ACTION_DRAWELEM)
            {
                switch(etd)
                {
                    case ELEMENT_TYPE.Support:
                    case ELEMENT_TYPE.SteelColumn:
                    case ELEMENT_TYPE.ConcreteColumn:
                    case ELEMENT_TYPE.Base:
                        return PassiveView.Workplane.MVP_MODE.MODE_DRAWPOINT;
                    case ELEMENT_TYPE.PrimarySteelBeam:
                    case ELEMENT_TYPE.SecondarySteelBeam:
                    case ELEMENT_TYPE.PrimaryCompositeBeam:
                    case ELEMENT_TYPE.SecondaryCompositeBeam:
                    case ELEMENT_TYPE.ConcreteBeam:
                    case ELEMENT_TYPE.ShearWall:
                    case ELEMENT_TYPE.Bracing:
                    case ELEMENT_TYPE.StripFoundation:
                        return PassiveView.Workplane.MVP_MODE.MODE_DRAWLINE_FORADDITION;      
                    case ELEMENT_TYPE.Slab:
                        return PassiveView.Workplane.MVP_MODE.MODE_DRAWPOLYGON;
                    case ELEMENT_TYPE.CompositeSlab:
                        return PassiveView.Workplane.MVP_MODE.MODE_DRAWPOLYGON;
                    case ELEMENT_TYPE.GroundPart:
                        return PassiveView.Workplane.MVP_MODE.MODE_DRAWPOLYGON;      
                  
                    default:
                        return PassiveView.Workplane.MVP_MODE.MODE_NONE;
                }
            }
            else if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_EXTEND)
            {
                return PassiveView.Workplane.MVP_MODE.MODE_EXTEND;
            }
            else if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_BOX)
            {
                return PassiveView.Workplane.MVP_MODE.MODE_CUBE;
            }
            else if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_EXTENDEDMOVE)
            {
                return PassiveView.Workplane.MVP_MODE.MODE_EXTENDEDMOVE;
            }
            else
            if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_CLICKANDSLAB)
            {
                switch (etd)
                {
                    case ELEMENT_TYPE.Slab:
                        return PassiveView.Workplane.MVP_MODE.MODE_FREECLICK;
                    case ELEMENT_TYPE.CompositeSlab:
                        return PassiveView.Workplane.MVP_MODE.MODE_FREECLICK;
                    
                    default:
                        return PassiveView.Workplane.MVP_MODE.MODE_NONE;

                }
            }
            else
            if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_ANCOR_LINE)
            {
                return PassiveView.Workplane.MVP_MODE.MODE_DRAWLINE;
            }
                else
                if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_NONE)
                {
                    return PassiveView.Workplane.MVP_MODE.MODE_NONE;
                }
            else
                if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_SELECT)
                {
                    return PassiveView.Workplane.MVP_MODE.MODE_SELECT;
                }
                else
                if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_FREE_LINE)
                {
                    return PassiveView.Workplane.MVP_MODE.MODE_DRAWFREELINE;
                }
                else
                if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_MULTISEL)
                {
                    return PassiveView.Workplane.MVP_MODE.MODE_MULTISEL;
                }
                else
                if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_MOVE)
                {
                    return PassiveView.Workplane.MVP_MODE.MODE_MOVE;
                }
                else
                if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_SNAPMOVE)
                {
                    return PassiveView.Workplane.MVP_MODE.MODE_SNAPMOVE;
                }
                else
                if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_REMOVE)
                {
                    return PassiveView.Workplane.MVP_MODE.MODE_REMOVE;
                }
            else
                return PassiveView.Workplane.MVP_MODE.MODE_NONE;
        }

        /// <summary>
        /// Maps each element type to the pending action the request manager acts on. Slab becomes
        /// DECK and Base becomes SINGLEFOUNDATION. None and unmatched types give NONE.
        /// </summary>
        BasicOperations.PENDING_ACTION_TYPE ElementToPendingElement(PassiveView.Workplane.ELEMENT_TYPE etd)
        {
            switch (etd)
            {
                case ELEMENT_TYPE.ConcreteBeam:
                    return PENDING_ACTION_TYPE.BEAM_CONCRETE;
                case ELEMENT_TYPE.SecondaryCompositeBeam:
                    return PENDING_ACTION_TYPE.COMPOSITEBEAM_SECONDARY;
                case ELEMENT_TYPE.SecondarySteelBeam:
                    return PENDING_ACTION_TYPE.BEAM_SECONDARY;
                case ELEMENT_TYPE.Bracing:
                    return PENDING_ACTION_TYPE.BRACING;
                case ELEMENT_TYPE.Support:
                    return PENDING_ACTION_TYPE.SUPPORT;
                case ELEMENT_TYPE.PrimaryCompositeBeam:
                    return PENDING_ACTION_TYPE.COMPOSITEBEAM_PRIMARY;
                case ELEMENT_TYPE.PrimarySteelBeam:
                    return PENDING_ACTION_TYPE.BEAM_PRIMARY;
                case ELEMENT_TYPE.ConcreteColumn:
                    return PENDING_ACTION_TYPE.COLUMN_CONCRETE;
                case ELEMENT_TYPE.SteelColumn:
                    return PENDING_ACTION_TYPE.COLUMN_STEEL;
                case ELEMENT_TYPE.ShearWall:
                    return PENDING_ACTION_TYPE.SHEAR_WALL;
                case ELEMENT_TYPE.StripFoundation:
                    return PENDING_ACTION_TYPE.STRIPFOUNDATION;
                case ELEMENT_TYPE.Base:
                    return PENDING_ACTION_TYPE.SINGLEFOUNDATION;
                case ELEMENT_TYPE.CompositeSlab:
                    return PENDING_ACTION_TYPE.COMPOSITE_SLAB;
                case ELEMENT_TYPE.Slab:
                    return PENDING_ACTION_TYPE.DECK;
                case ELEMENT_TYPE.GroundPart:
                    return PENDING_ACTION_TYPE.GROUNDPART;
                default:
                    return PENDING_ACTION_TYPE.NONE;
            }
        }
        /// <summary>
        /// The mode comes from currentAction, while the pending type comes from the type parameter.
        /// Every caller in this class passes currentAction, so the two agree. The mode is written
        /// only when it differs from the current one. Actions that place nothing send NONE, so for
        /// example ACTION_SELECT gives MODE_SELECT with no pending element.
        /// </summary>
        void SetCorrectPendingAction(PassiveView.Workplane.ACTION_TYPE type,ELEMENT_TYPE etd)
        {

            PassiveView.Workplane.MVP_MODE actionToMode = ActionToMode(currentAction, etd);

            if (m_view.WorkPlane.MVP_Mode != actionToMode)
            {
                m_view.WorkPlane.MVP_Mode = actionToMode;
            }

            PENDING_ACTION_TYPE applicableType = PENDING_ACTION_TYPE.NONE;

            if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_DRAWELEM 
                || type == PassiveView.Workplane.ACTION_TYPE.ACTION_CLICKANDSLAB)
            {
                applicableType = ElementToPendingElement(etd);
               
            }

            m_requestManager.SetPendingActionType(applicableType);

        }


        /// <summary>
        /// Starts the camera in the iso view and hooks the five workplane events used below. These
        /// handlers are never detached.
        /// </summary>
        void InitializeWorkplane()
        {
            m_view.WorkPlane.IsoView();
            m_view.WorkPlane.OnDrawLineChanged += new PassiveView.Workplane.OnDrawLineChangedHandler(Workplane_OnDrawLineChanged);
            m_view.WorkPlane.OnDrawNodeChanged += new PassiveView.Workplane.OnDrawNodeChangedHandler(Workplane_OnDrawNodeChanged);
            m_view.WorkPlane.OnUpdated += new PassiveView.Workplane.OnUpdatedHandler(Workplane_OnUpdated);
            m_view.WorkPlane.OnGeometrySource_Changed += new PassiveView.Workplane.OnGeometrySource_ChangedHandler(WorkPlane_OnGeometrySource_Changed);
            m_view.WorkPlane.OnTempSelectionChanged += new PassiveView.Workplane.OnSelectionChangedHandler(WorkPlane_OnTempSelectionChanged);
		}

        /// <summary>
        /// Joins the names of the temporarily selected model components with " - ". Items of other
        /// types are skipped and do not add a separator, so [A, x, B] shows "A - B" and an empty
        /// selection shows "".
        /// </summary>
        void WorkPlane_OnTempSelectionChanged(object obj, MVP_SelectionChangedEventArgs args)
        {
            ArrayList selItems  = args.selectedItems;
            
            string text = "";

            int i = 0;
            foreach (object item in selItems)
            {
                if (item is ModelComponent)
                {
                    ModelComponent mdc = item as ModelComponent;
                    if (i > 0)
                    {
                        text += " - ";
                    }
                    i++;
                    text += mdc.Name;
                }
                
            }
            m_view.SetTempSelText(text);
        }

        /// <summary>
        /// Both end points and the length are converted from internal to display length units. Each
        /// value is rounded to the unit's display digits plus two, so a unit format of 3 rounds to
        /// 5 decimals. The length is taken in internal units before conversion. If either end point
        /// is null, the text is blanked with a single space.
        /// </summary>
        void Workplane_OnDrawLineChanged(object obj, MVP_DrawLineChangedEventArgs args)
		{
			BuildingMath.Vector start = args.start;
			BuildingMath.Vector end = args.end;


			if (start != null && end != null)
			{
				BuildingMath.Vector len = end - start;

				int DigitsDesired = CCS_UNITS.U_Format(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH) + 2;

				double valX1 = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.X),DigitsDesired);
				double valX2 = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.X), DigitsDesired);

                double valY1 = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.Y), DigitsDesired);
                double valY2 = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.Y), DigitsDesired);

                double valZ1 = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, start.Z), DigitsDesired);
                double valZ2 = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, end.Z), DigitsDesired);

                double valLeng = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, len.Length()), DigitsDesired);

                m_view.InfoText = " (x1 = " + valX1 + " , y1 = " + valY1 + " , z1 = " + valZ1 + ") (x2 = " + valX2 + " , y2 = " + valY2 + " , z2 = " + valZ2 + ")             " + valLeng.ToString();
			}
			else
			{
                m_view.InfoText = " ";
			}
		}

        void Workplane_OnDrawNodeChanged(object obj, MVP_DrawNodeChangedEventArgs args)
        {
            BuildingMath.Vector p = args.point;
            // The digit count is computed before the null check, so it is computed even when the
            // text is blanked.
            int DigitsDesired = CCS_UNITS.U_Format(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH) + 2;
            if (p != null)
            {
                double valX = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.X), DigitsDesired);
                double valY = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.Y), DigitsDesired);
                double valZ = System.Math.Round(CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.Z), DigitsDesired);

                m_view.InfoText = "x = " + valX + " , y = " + valY + " , z = " + valZ;
            }
            else
            {
                m_view.InfoText = " ";
            }
        }


        /// <summary>
        /// Called whenever the workplane updates, so items that were just drawn take on the stored
        /// show flags.
        /// </summary>
        void Workplane_OnUpdated(object obj, EventArgs args)
        {
            ApplyVisibility();
        }

        /// <summary>
        /// Each call invalidates the workplane, so every change is followed by a repaint.
        /// </summary>
        void ApplyVisibility(Type type, bool show)
        {
            m_view.WorkPlane.ApplyVisibility(type, show);
            m_view.WorkPlane.Invalidate();
        }

        void ApplySectionVisibility(bool show)
        {
            m_view.WorkPlane.ApplyVisibilityInSectionLabels(show);
            // The flag is stored so later calls to ApplyVisibility re-apply it.
            m_showSectionLabels = show;
            m_view.WorkPlane.Invalidate();
        }

        void ApplyGridVisibility(bool show)
        {
            // Items are matched by any of the grid names, and grid labels are toggled separately.
            // The cast assumes the provider returns an IList<string>.
            IList<string> allGridNames =(IList<string>) m_gridInfoProvider.GetGridNameList();
            m_view.WorkPlane.ApplyVisibilityIfContainsAny(allGridNames, show);
            m_view.WorkPlane.ApplyVisibilityInGridLabels(show);
            m_showGrids = show;
            m_view.WorkPlane.Invalidate();
        }

        /// <summary>
        /// Re-applies every stored flag: section labels first, then each element type, then ground
        /// parts, with grids last. Each step invalidates the workplane.
        /// </summary>
        void ApplyVisibility()
        {

            ApplySectionVisibility(m_showSectionLabels);
            ApplyVisibility(typeof(SteelBeam),m_showSteelBeams);
            ApplyVisibility(typeof(CompositeBeam),m_showCompositeBeams);
            ApplyVisibility(typeof(ConcreteBeam),m_showConcreteBeams);
            ApplyVisibility(typeof(BuildingCreature.Linear.SteelColumn),m_showSteelColumns);
            ApplyVisibility(typeof(ConcreteColumn),m_showConcreteColumns);
            ApplyVisibility(typeof(Slab),m_showSlabs);
            ApplyVisibility(typeof(CompositeSlab),m_showCompositeSlabs);
            ApplyVisibility(typeof(ShearWall),m_showShearWalls);
            ApplyVisibility(typeof(Bracing),m_showBracings);
            ApplyVisibility(typeof(Support),m_showSupports);
            ApplyVisibility(typeof(BaseElement), m_showBase);
            ApplyVisibility(typeof(StripFoundation), m_showStrip);
            
            ApplyVisibility(typeof(BuildingCreature.Foundation.GroundPart), m_showGround);

            ApplyGridVisibility(m_showGrids);
            
        }

        /// <summary>
        /// A change of view resets to the full model on the first grid. Any other change re-shows
        /// the current projection and pushes the projection info again.
        /// </summary>
        void WorkPlane_OnGeometrySource_Changed(object obj, MVP_GeometrySourceChangedEventArgs args)
        {
            if (args.changeview)
            {
                ShowModel();
                
            }
            else
            {
                ShowAppropriateProjection(true);
            }
        }



        /// <summary>
        /// Packages the current level, grid and projection for the request manager, which uses them
        /// in the requests that follow. The copy commands call this before copying so the copies
        /// use the active plane.
        /// </summary>
        void RaiseElevationChanged()
        {
            BasicOperations.ProjectionPlaneInfo pri = new BasicOperations.ProjectionPlaneInfo();
            pri.level = m_level;
            pri.gridName = m_gridName;
            pri.projection = m_gridPlaneProjection;

            m_requestManager.SetProjectionInfo(pri);
        }

		/// <summary>
		/// Only two directions are offered: the full projection (NONE) and the elevation (XY).
		/// Identical resource strings for the two would make Hashtable.Add throw.
		/// </summary>
		void InitializeHashDirs()
		{
            hashDirections.Add(m_RM.GetResourceString("NAME_FULLPROJECTION"), GRIDPLANE_PROJECTION.NONE);
            hashDirections.Add(m_RM.GetResourceString("NAME_ELEVATION"), GRIDPLANE_PROJECTION.XY);
		}

		public IMainVco View
		{
			get { return m_view; }
		}

		/// <summary>
		/// Hides every panel. ShowModel turns back on only the ones that apply once a grid exists.
		/// </summary>
		void HideAll()
		{
			m_view.GridNameListVisible = false;
			m_view.DirectionListVisible = false;
			m_view.ActionsVisible = false;
			m_view.ElementToAddVisible = false;
			m_view.ViewOptionsVisible = false;
			m_view.SectionListViewVisible = false;
			m_view.ActionsCollectionVisible = false;
			m_view.LevelsVisible = false;
            m_view.CopyActionsCollectionVisible = false; 

		}

		/// <summary>
		/// InitializeActionCombo ends by selecting its first entry, so currentAction is always
		/// ACTION_NONE here. The following lines make the view's selection and the pending state
		/// match that label. A change of direction therefore always drops the user back to no
		/// action.
		/// </summary>
		void MakeActionsList()
		{
			InitializeActionCombo(m_gridPlaneProjection != BasicOperations.GRIDPLANE_PROJECTION.XY);
            m_view.SelectedAction = getAction(currentAction);
            ChangeActiveAction(getAction(currentAction));
		}

        /// <summary>
        /// Reverse lookup by linear scan over the labels. If the action is not in the current
        /// table, the action is reset to ACTION_NONE, the view is updated, and NONE's label is
        /// returned. Both lists built below contain ACTION_NONE, so the fallback finds it.
        /// </summary>
        string getAction(PassiveView.Workplane.ACTION_TYPE a)
        {
            foreach (string key in hashMVPModes.Keys)
            {
                if ((PassiveView.Workplane.ACTION_TYPE)hashMVPModes[key] == a)
                {
                    return key;
                }
            }
            currentAction = PassiveView.Workplane.ACTION_TYPE.ACTION_NONE;
            m_view.SelectedAction = getAction(currentAction);
            ChangeActiveAction(getAction(currentAction));
            return getAction(PassiveView.Workplane.ACTION_TYPE.ACTION_NONE); 
        }


		/// <summary>
		/// Rebuilds both the label-to-action table and the view's action combo. The filtered list
		/// is used outside the elevation (XY) projection. The full list is used for XY. In both
		/// branches the table holds one entry more than the combo: MOVE in the full list and
		/// ADD_ELEMENT in the filtered one are mapped but never offered. Duplicate resource strings
		/// would make Hashtable.Add throw.
		/// </summary>
		void InitializeActionCombo(bool filtered)
		{
			// Both are cleared together so the label table and the combo are rebuilt in step.
			hashMVPModes.Clear();
			m_view.ClearActions();

			if (!filtered)
			{
                string[] actions = new string[] { 
				m_RM.GetResourceString("MVP_MODE_MODE_NONE"), 
                m_RM.GetResourceString("MVP_MODE_MODE_SELECT"), 
                m_RM.GetResourceString("MVP_MODE_MODE_ANCOR_LINE"),
                m_RM.GetResourceString("MVP_MODE_MODE_FREE_LINE"),          
                m_RM.GetResourceString("MVP_MODE_MODE_MULTISEL"),  
                m_RM.GetResourceString("MVP_MODE_MODE_MOVE"),
                m_RM.GetResourceString("MVP_MODE_MODE_SNAPMOVE"),
                m_RM.GetResourceString("MVP_MODE_MODE_REMOVE"),
                m_RM.GetResourceString("MVP_MODE_MODE_ADDELEMENT"),                
                m_RM.GetResourceString("MVP_MODE_MODE_CLICKNSLAB"),
                m_RM.GetResourceString("MVP_MODE_MODE_EXTEND"),
                m_RM.GetResourceString("MVP_MODE_MODE_CUBE"),
				m_RM.GetResourceString("MVP_MODE_MODE_EXTENDEDMOVE")
                };

				hashMVPModes.Add(actions[0],PassiveView.Workplane.ACTION_TYPE.ACTION_NONE);
                hashMVPModes.Add(actions[1],PassiveView.Workplane.ACTION_TYPE.ACTION_SELECT);

                hashMVPModes.Add(actions[2], PassiveView.Workplane.ACTION_TYPE.ACTION_ANCOR_LINE);

                hashMVPModes.Add(actions[3],PassiveView.Workplane.ACTION_TYPE.ACTION_FREE_LINE);
                hashMVPModes.Add(actions[4], PassiveView.Workplane.ACTION_TYPE.ACTION_MULTISEL);
				hashMVPModes.Add(actions[5],PassiveView.Workplane.ACTION_TYPE.ACTION_MOVE);
                hashMVPModes.Add(actions[6], PassiveView.Workplane.ACTION_TYPE.ACTION_SNAPMOVE);

                hashMVPModes.Add(actions[7],PassiveView.Workplane.ACTION_TYPE.ACTION_REMOVE);
                hashMVPModes.Add(actions[8], PassiveView.Workplane.ACTION_TYPE.ACTION_DRAWELEM);
                hashMVPModes.Add(actions[9], PassiveView.Workplane.ACTION_TYPE.ACTION_CLICKANDSLAB);
                hashMVPModes.Add(actions[10], PassiveView.Workplane.ACTION_TYPE.ACTION_EXTEND);
                hashMVPModes.Add(actions[11], PassiveView.Workplane.ACTION_TYPE.ACTION_BOX);
				hashMVPModes.Add(actions[12],PassiveView.Workplane.ACTION_TYPE.ACTION_EXTENDEDMOVE);
            
				m_view.AddAction(actions[0], PassiveView.Workplane.ACTION_TYPE.ACTION_NONE);
				m_view.AddAction(actions[1], PassiveView.Workplane.ACTION_TYPE.ACTION_SELECT);
                m_view.AddAction(actions[2], PassiveView.Workplane.ACTION_TYPE.ACTION_ANCOR_LINE);
				m_view.AddAction(actions[3], PassiveView.Workplane.ACTION_TYPE.ACTION_FREE_LINE);
                m_view.AddAction(actions[4], PassiveView.Workplane.ACTION_TYPE.ACTION_MULTISEL);
                m_view.AddAction(actions[6], PassiveView.Workplane.ACTION_TYPE.ACTION_SNAPMOVE);
                m_view.AddAction(actions[7], PassiveView.Workplane.ACTION_TYPE.ACTION_REMOVE);
        
                m_view.AddAction(actions[8], PassiveView.Workplane.ACTION_TYPE.ACTION_DRAWELEM);
                m_view.AddAction(actions[9], PassiveView.Workplane.ACTION_TYPE.ACTION_CLICKANDSLAB);
                m_view.AddAction(actions[10], PassiveView.Workplane.ACTION_TYPE.ACTION_EXTEND);
                m_view.AddAction(actions[11], PassiveView.Workplane.ACTION_TYPE.ACTION_BOX);
				m_view.AddAction(actions[12], PassiveView.Workplane.ACTION_TYPE.ACTION_EXTENDEDMOVE);
            
				// Selecting the first entry resets currentAction to ACTION_NONE.
				ChangeActiveAction(actions[0]);
			}
			else
			{
                string[] filactions = new string[] { 
				m_RM.GetResourceString("MVP_MODE_MODE_NONE"), 
                m_RM.GetResourceString("MVP_MODE_MODE_SELECT"), 
                m_RM.GetResourceString("MVP_MODE_MODE_MULTISEL"),                        
                m_RM.GetResourceString("MVP_MODE_MODE_REMOVE"),
                m_RM.GetResourceString("MVP_MODE_MODE_ANCOR_LINE"),             
                m_RM.GetResourceString("MVP_MODE_MODE_CUBE"),
                m_RM.GetResourceString("MVP_MODE_MODE_ADDELEMENT"),
                m_RM.GetResourceString("MVP_MODE_MODE_EXTENDEDMOVE"),
                m_RM.GetResourceString("MVP_MODE_MODE_SNAPMOVE")
                };

                hashMVPModes.Add(filactions[0],PassiveView.Workplane.ACTION_TYPE.ACTION_NONE);
                hashMVPModes.Add(filactions[1],PassiveView.Workplane.ACTION_TYPE.ACTION_SELECT);
                hashMVPModes.Add(filactions[2],PassiveView.Workplane.ACTION_TYPE.ACTION_MULTISEL);
                hashMVPModes.Add(filactions[3],PassiveView.Workplane.ACTION_TYPE.ACTION_REMOVE);
                hashMVPModes.Add(filactions[4], PassiveView.Workplane.ACTION_TYPE.ACTION_ANCOR_LINE);
                hashMVPModes.Add(filactions[5], PassiveView.Workplane.ACTION_TYPE.ACTION_BOX);
                hashMVPModes.Add(filactions[6], PassiveView.Workplane.ACTION_TYPE.ACTION_DRAWELEM);
                hashMVPModes.Add(filactions[7],PassiveView.Workplane.ACTION_TYPE.ACTION_EXTENDEDMOVE);
                hashMVPModes.Add(filactions[8],PassiveView.Workplane.ACTION_TYPE.ACTION_SNAPMOVE);

				m_view.AddAction(filactions[0], PassiveView.Workplane.ACTION_TYPE.ACTION_NONE);
				m_view.AddAction(filactions[1], PassiveView.Workplane.ACTION_TYPE.ACTION_SELECT);
				m_view.AddAction(filactions[2], PassiveView.Workplane.ACTION_TYPE.ACTION_MULTISEL);
                m_view.AddAction(filactions[3], PassiveView.Workplane.ACTION_TYPE.ACTION_REMOVE);
                m_view.AddAction(filactions[4], PassiveView.Workplane.ACTION_TYPE.ACTION_ANCOR_LINE);
                m_view.AddAction(filactions[5], PassiveView.Workplane.ACTION_TYPE.ACTION_BOX);
                m_view.AddAction(filactions[7], PassiveView.Workplane.ACTION_TYPE.ACTION_EXTENDEDMOVE);
                m_view.AddAction(filactions[8], PassiveView.Workplane.ACTION_TYPE.ACTION_SNAPMOVE);
                ChangeActiveAction(filactions[0]);
			}
		}


		/// <summary>
		/// Resets to the full 3D projection with no level and hides all panels. Without a basic
		/// grid (null or empty list), the grid name is cleared, the view is reset through the
		/// request manager, and no action is selected, leaving the panels hidden. Otherwise the
		/// first grid and the full-projection label are selected, ChangeActiveGrid shows the
		/// projection, and the action list is rebuilt.
		/// </summary>
		public void ShowModel()
		{
			m_gridPlaneProjection = BasicOperations.GRIDPLANE_PROJECTION.NONE;
            
            m_level = -1;
            
            HideAll();

            IList<string> basisGridNames = (IList<string>)m_gridInfoProvider.GetBasicGridNameList();

            if (basisGridNames == null || basisGridNames.Count == 0)
            {
               
                m_gridName = null;
                Reset(View.WorkPlane);

                currentAction = PassiveView.Workplane.ACTION_TYPE.ACTION_NONE;
                m_view.SelectedAction = getAction(currentAction);
                ChangeActiveAction(getAction(currentAction));

                return;
            }


            m_view.GridNameListVisible = true;

            m_view.GridNameList = basisGridNames;
            m_view.SelectedGrid = basisGridNames[0];

            m_view.DirectionListVisible = true;
            string mod_3d = m_RM.GetResourceString("NAME_FULLPROJECTION");
            // Sets only the view's selection to the full-projection label. The projection field
            // was already set to NONE above.
            m_view.SelectedDirection = mod_3d;
			
            // With the projection at NONE, this builds no levels but still pushes the projection
            // info and redraws.
            ChangeActiveGrid(basisGridNames[0]);
            
            m_view.ActionsVisible = true;
           
            MakeActionsList();

            m_view.ViewOptionsVisible = true;
		}

        /// <summary>
        /// With raise set, the request manager first receives the current plane. Mouse input is
        /// blocked in any plane projection and allowed only in full 3D. The camera is then oriented
        /// before the update request redraws.
        /// </summary>
        void ShowAppropriateProjection(bool raise)
        {    
            if (raise)
            {
                RaiseElevationChanged();
            }
  
            m_view.WorkPlane.DenyMouseActivity =  (m_gridPlaneProjection != GRIDPLANE_PROJECTION.NONE);
            ShowCorrectModelProjection();
            Show(View.WorkPlane);

        }

        /// <summary>
        /// For XY the top view is turned by the negative grid angle about Z, and mirroring flips
        /// it 180° about Y. For the other planes the view is turned about Y, using 180-angle when
        /// mirrored; for example, an angle of 30 becomes 150 when mirrored and -30 otherwise. Only
        /// the side view is zoomed to fit.
        /// </summary>
        void ShowCorrectModelProjection()
        {


            if (m_gridPlaneProjection != GRIDPLANE_PROJECTION.NONE)
            {
                // The angle is read only for plane projections, so a null grid name is never
                // passed here in full 3D.
                double angle = m_gridInfoProvider.GetGridAngle(m_gridName);

                // Every plane projection uses a parallel camera.
                m_view.WorkPlane.MakeParallel();

                if (m_gridPlaneProjection == GRIDPLANE_PROJECTION.XY)
                {
                    m_view.WorkPlane.TopView();

                    m_view.WorkPlane.Rotate(new BuildingMath.Math.Vector3D(0, 0, 1), -angle);

                    if (isMirrored)
                    {
                        m_view.WorkPlane.Rotate(new BuildingMath.Math.Vector3D(0, 1, 0), 180);
                    }
                }
                else if (m_gridPlaneProjection == GRIDPLANE_PROJECTION.YZ)
                {
                    // YZ uses the front view. The else branch below covers every other non-NONE
                    // projection.
                    m_view.WorkPlane.FrontView();

                    if (isMirrored)
                    {
                        m_view.WorkPlane.Rotate(new BuildingMath.Math.Vector3D(0, 1, 0), (180 - angle));
                    }
                    else
                    {
                        m_view.WorkPlane.Rotate(new BuildingMath.Math.Vector3D(0, 1, 0), -angle);
                    }

                }
                else
                {
                    m_view.WorkPlane.SideView();

                    if (isMirrored)
                    {
                        m_view.WorkPlane.Rotate(new BuildingMath.Math.Vector3D(0, 1, 0), (180 - angle));
                    }
                    else
                    {
                        m_view.WorkPlane.Rotate(new BuildingMath.Math.Vector3D(0, 1, 0), -angle);
                    }

                    m_view.WorkPlane.ZoomFit();

                }
            }
            else
            {
                // Full 3D goes back to perspective without rotating.
                m_view.WorkPlane.MakePerspective();
            }
            m_view.WorkPlane.Invalidate();
        }

		/// <summary>
		/// Same order as Show: push the view options, make the request, then re-apply grid
		/// visibility.
		/// </summary>
		void Reset(PassiveView.Workplane.IModelWorkplane View)
		{
			setViewOptions();
			m_requestManager.RequestResetView(View);
			updateShowStatus();
		}

		/// <summary>
		/// Copies the view's toggles for grid lines, local axes and temporary supports into the
		/// request manager. Reset, Show, redraw and the load view call it before requesting a
		/// drawing.
		/// </summary>
		void setViewOptions()
		{
			bool showGridLines = m_view.ShowGridLines;
			bool showLocalAxis = m_view.ShowLocalAxis;
			bool showTempSupports = m_view.ShowTempSupports;
	
			m_requestManager.ShowGridLines = showGridLines;
			m_requestManager.ShowLocalAxis = showLocalAxis;
			m_requestManager.ShowTempSupports = showTempSupports;

		}

		/// <summary>
		/// Reads the grids toggle from the view and applies it, which also overwrites m_showGrids.
		/// </summary>
		void updateShowStatus()
        {
			bool showGrids = m_view.ShowGrids;
			ShowHideGrids(showGrids); 
		}

		/// <summary>
		/// Asks the request manager to redraw the given workplane for the current projection info.
		/// </summary>
		void Show(PassiveView.Workplane.IModelWorkplane View)
		{
			setViewOptions();
			m_requestManager.RequestUpdateView(View);
			updateShowStatus();
		}


		/// <summary>
		/// Rebuilds the level labels for the active grid. XY levels are labelled with their Z
		/// positions in display units. Other planes are labelled 1-based, so index 0 shows as "1".
		/// The index passed in is not range-checked against the new list. The projection is always
		/// re-pushed and redrawn, even in full 3D where the list is not rebuilt.
		/// </summary>
		void RegenLevelList(int indx)
		{
			if (m_gridName == null)
			{
				return;
			}
			// The level is cleared before the rebuild, so it stays -1 when the projection is NONE
			// or the grid has no levels on that axis.
			m_level = -1;

			List<string> names = new List<string>(); ;
			int levs = 0;
            int levsI, levsJ, levsK;
            levsI = levsJ = levsK = levs;

            // Level counts per grid axis. They start at 0, so the counts stay 0 if the provider
            // leaves them unset.
            m_gridInfoProvider.GetBasicGridLevels(m_gridName, ref levsI, ref levsJ, ref levsK);

			if (m_gridPlaneProjection != BasicOperations.GRIDPLANE_PROJECTION.NONE)
			{
				int nc = levsI;

				if (m_gridPlaneProjection == BasicOperations.GRIDPLANE_PROJECTION.YZ)
				{
					nc = levsJ;
				}
				else if (m_gridPlaneProjection == BasicOperations.GRIDPLANE_PROJECTION.XY)
				{
					nc = levsK;
				}

                if (m_gridPlaneProjection == BasicOperations.GRIDPLANE_PROJECTION.XY)
                {
					for (int i = 0; i < nc; i++)
					{
                        // Each label is the level's Z position converted to display length units.
                        double val = CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_gridInfoProvider.GetZLevelPosition(m_gridName, i));

						names.Add(val.ToString());
					}
                }
                else
                {
                    for (int i = 0; i < nc; i++)
                    {
                        // Labels are 1-based, so a plane with three levels shows "1", "2" and "3".
                        int x = i+1;

                        names.Add(x.ToString());
                    }
                }

				m_view.Levels = names;
				if (nc > 0)
				{
					if (indx != -1)
					{
						m_view.SelectedLevel = names[indx];
                                
						m_level = indx;
					}
					else
					{
						m_view.SelectedLevel = names[0];
						m_level = 0;
					}
				}
			}
			ShowAppropriateProjection(true);
		}

		/// <summary>
		/// The level list is shown only in a plane projection.
		/// </summary>
		void SetCorrectLevelListVisibility()
		{
			m_view.LevelsVisible = (m_gridPlaneProjection != BasicOperations.GRIDPLANE_PROJECTION.NONE);
		}


		void ChangeActiveDirection(string str)
		{
			// The label must be a key of hashDirections, because unboxing a missing entry throws.
			// The actions are rebuilt for the new projection, and the levels are regenerated at
			// the first level. Full 3D finally switches to the front view. A null grid makes
			// RegenLevelList return before anything is redrawn.
			m_gridPlaneProjection = (BasicOperations.GRIDPLANE_PROJECTION)hashDirections[str];

			MakeActionsList();
      		RegenLevelList(-1);

			SetCorrectLevelListVisibility();

			if (m_gridPlaneProjection == BasicOperations.GRIDPLANE_PROJECTION.NONE)
			{
					m_view.WorkPlane.FrontView();
			}
		}

		/// <summary>
		/// The label is parsed back according to the projection. For XY it is a Z position
		/// converted to internal units and looked up to find its index. For other planes it is a
		/// 1-based number, so "3" becomes index 2. Convert uses the current culture, matching how
		/// the labels were produced.
		/// </summary>
		void ChangeActiveLevel(string pos)
		{
			if (m_gridPlaneProjection == BasicOperations.GRIDPLANE_PROJECTION.XY)
			{
                double nextPos = CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, System.Convert.ToDouble(pos));
                // The Z position is turned back into an index by the grid provider.
                m_level = m_gridInfoProvider.GetZLevelIndex(m_gridName, nextPos);
				ShowAppropriateProjection(true);
			}
			else
			{
				m_level = System.Convert.ToInt32(pos)-1;;
				// Pushes the new level to the request manager and redraws.
				ShowAppropriateProjection(true);
            }
		}


        /// <summary>
        /// Both action bars are shown only for single and multiple selection.
        /// </summary>
        private void ShowHideActionBars(PassiveView.Workplane.ACTION_TYPE type)
        {
            if (type == PassiveView.Workplane.ACTION_TYPE.ACTION_SELECT || type == PassiveView.Workplane.ACTION_TYPE.ACTION_MULTISEL)
            {
                m_view.ActionsCollectionVisible = true;
                m_view.CopyActionsCollectionVisible = true;
            }
            else
            {
                m_view.ActionsCollectionVisible = false;
                m_view.CopyActionsCollectionVisible = false;
            }
        }


		void ChangeActiveAction(string str)
		{
            // A null label is ignored. Any other label must be a key of hashMVPModes.
            if (str == null)
                return;
			currentAction = (PassiveView.Workplane.ACTION_TYPE)hashMVPModes[str];
            // Switching between the regular and load views is enabled only when no action is
            // active.
            m_view.Switch_Between_Regular_and_Loads_Enabled = currentAction == PassiveView.Workplane.ACTION_TYPE.ACTION_NONE;
			// Drawing starts with SteelColumn and click-and-slab with CompositeSlab. Both show the
			// section list. Any other action hides the section list and the element list, and
			// sends a pending type of NONE.
			if (currentAction == PassiveView.Workplane.ACTION_TYPE.ACTION_DRAWELEM)
			{
				m_view.SectionListViewVisible = true;
				m_view.ElementToAddVisible = true;
                m_view.SelectedElementToAdd = ELEMENT_TYPE.SteelColumn;       
                ChangeActiveElementForAddition(ELEMENT_TYPE.SteelColumn);
			}
            else if (currentAction == PassiveView.Workplane.ACTION_TYPE.ACTION_CLICKANDSLAB)
            {
                m_view.SectionListViewVisible = true;
                m_view.ElementToAddVisible = true;
                m_view.SelectedElementToAdd = ELEMENT_TYPE.CompositeSlab;
                ChangeActiveElementForAddition(ELEMENT_TYPE.CompositeSlab);
            }
            else
			{
				m_view.SectionListViewVisible = false;
				m_view.ElementToAddVisible = false;
                SetCorrectPendingAction(currentAction, ELEMENT_TYPE.None);
			}

            ShowHideActionBars(currentAction);
		}

        /// <summary>
        /// The projection info is pushed before the empty-selection check, so it updates even when
        /// nothing is copied. With items selected, the request manager copies them without
        /// distances.
        /// </summary>
        void RequestCopiesUp()
        {
            RaiseElevationChanged();
            if (m_view.WorkPlane.GetSelectedItems().Count == 0)
            {
                return;
            }

            ArrayList arSelected = m_view.WorkPlane.GetSelectedItems();

            m_requestManager.RequestCopies(arSelected);

        }


        /// <summary>
        /// Splits on ';' and parses every segment except the last, in the current culture. Each
        /// distance therefore needs a trailing ';': "3;4.5;" gives [3, 4.5], "3;4.5" gives [3], and
        /// "" gives an empty array. Any segment that fails to parse, such as the empty one in
        /// "3;;4;", broadcasts an error message and returns null.
        /// </summary>
        double[] SplitDistances(string distances_description)
        {

            string excMsg = m_RM.GetResourceString("MSG_INVALID_DISTANCE_FORMAT");
            char[] delim = {';'};

            List<double> distancesFinal = new List<double>();

            string[] distances = distances_description.Split(delim);
            for (int i = 0; i < distances.Length-1; i++)
            {
                double dist = 0;
                try
                {
                    string curSplit = distances[i];
                    dist = Convert.ToDouble(curSplit);

                    distancesFinal.Add(dist);
                }
                catch (Exception)
                {
                    BasicOperations.MessageBroadcaster.AddMessage(excMsg,BasicOperations.MESSAGE_TYPE.ERROR);
                    return null;
                }     
            }
            return distancesFinal.ToArray();
        }

        /// <summary>
        /// Nothing is copied when nothing is selected or no distance is parsed. The distances are
        /// converted from display to internal length units before the request.
        /// </summary>
        void RequestCopiesTo(string destination)
        {
            RaiseElevationChanged();
            if (m_view.WorkPlane.GetSelectedItems().Count == 0)
            {
                return;
            }

            ArrayList arSelected = m_view.WorkPlane.GetSelectedItems();

            double[] destVec = SplitDistances(destination);

            if (destVec == null || destVec.Length == 0)
                return;

            for (int i = 0; i < destVec.Length; i++)
            {
                destVec[i] = CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, destVec[i]);
            }

            m_requestManager.RequestCopies(arSelected, destVec);
        }

        /// <summary>
        /// Raised with the single selected item when properties are asked for. Nothing happens when
        /// no item is selected or no handler is attached. The snap and loads events below follow
        /// the same rule.
        /// </summary>
        public event SupervisingController.MainView.OnAskedPropertiesHandler OnAskedProperties;


        private void RequestShowProperties()
        {
            object obj= m_view.WorkPlane.GetSelectedItem();

            if (obj == null)
                return;

            if (OnAskedProperties != null)
                OnAskedProperties(this, new SupervisingController.MainView.ModelEventArgs(obj));
        }

        public event SupervisingController.MainView.OnAskedSnapHandler OnAskedSnap;

        private void RequestShowSnap()
        {
            object obj = m_view.WorkPlane.GetSelectedItem();

            if (obj == null)
                return;

            if (OnAskedSnap != null)
                OnAskedSnap(this, new SupervisingController.MainView.ModelEventArgs(obj));
        }

        public event SupervisingController.MainView.OnAskedLoadsHandler OnAskedLoads;

        private void RequestShowLoads()
        {
            object obj = m_view.WorkPlane.GetSelectedItem();

            if (obj == null)
                return;

            if (OnAskedLoads != null)
                OnAskedLoads(this, new SupervisingController.MainView.ModelEventArgs(obj));
                
        }

        /// <summary>
        /// Asks the request manager to show the envelope for the selected item on the workplane.
        /// Nothing happens when no item is selected.
        /// </summary>
        private void RequestShowEnvelop()
        {
            object obj = m_view.WorkPlane.GetSelectedItem();

            if (obj == null)
                return;

            m_requestManager.RequestShowEnvelop(m_view.WorkPlane, obj);

            
        }

		/// <summary>
		/// Reads the DWG file's entities into a new list, then passes them to the workplane along
		/// with the create-grid flag.
		/// </summary>
		void RequestDwgTreatMent(string filename,bool create_grid)
		{
			ArrayList result = new ArrayList();

			m_view.WorkPlane.ReadAutodesk(result, filename ,null);
			m_view.WorkPlane.ManageAutocadEntities(result, create_grid);
		}

		void RequestClearDwg()
		{
			// Removes the AutoCAD entities that the import placed on the workplane.
			m_view.WorkPlane.RemoveAutocadEntities();
		}



		/// <summary>
		/// Stores the flag and applies it to the matching model type. Primary and secondary beams
		/// share one type and flag, so hiding SecondarySteelBeam hides every SteelBeam. Element
		/// types with no case, such as None, act on supports.
		/// </summary>
		void ShowHideElements(PassiveView.Workplane.ELEMENT_TYPE etd,bool show)
		{
			Type tstr = null;
			switch(etd)
			{
				case PassiveView.Workplane.ELEMENT_TYPE.Support:
                    tstr = typeof(BuildingStruct.Support);
					m_showSupports = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.SteelColumn:
                    tstr = typeof(BuildingApp.BuildingStruct.Creature.Linear.SteelColumn);
					m_showSteelColumns = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.ConcreteColumn:
                    tstr = typeof(ConcreteColumn);
					m_showConcreteColumns = show;
					break;
                case PassiveView.Workplane.ELEMENT_TYPE.Base:
                    tstr = typeof(BaseElement);
					m_showBase = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.Bracing:
					tstr = typeof(Bracing);
					m_showBracings = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.PrimaryCompositeBeam:
					tstr = typeof(CompositeBeam);
					m_showCompositeBeams = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.PrimarySteelBeam:
					tstr = typeof(SteelBeam);
					m_showSteelBeams = show;
					break;
                case PassiveView.Workplane.ELEMENT_TYPE.SecondaryCompositeBeam:
					tstr = typeof(CompositeBeam);
					m_showCompositeBeams = show;
					break;
                case PassiveView.Workplane.ELEMENT_TYPE.SecondarySteelBeam:
                    tstr = typeof(SteelBeam);
					m_showSteelBeams = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.ConcreteBeam:
					tstr = typeof(ConcreteBeam);
					m_showConcreteBeams = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.StripFoundation:
					tstr = typeof(StripFoundation);
					m_showStrip = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.ShearWall:
					tstr = typeof(ShearWall);
					m_showShearWalls = show;
					break;
				case PassiveView.Workplane.ELEMENT_TYPE.Slab:
					tstr = typeof(Slab);
					m_showSlabs = show;
					break;
                case PassiveView.Workplane.ELEMENT_TYPE.CompositeSlab:
                    tstr = typeof(CompositeSlab);
					m_showCompositeSlabs = show;
					break;
                case PassiveView.Workplane.ELEMENT_TYPE.GroundPart:
                    tstr = typeof(BuildingApp.BuildingStruct.Creature.Foundation.GroundPart);
                    m_showGround = show;
                    break;
				default:
                    tstr = typeof(BuildingStruct.Support);
					m_showSupports = show;
					break;
			}
			ApplyVisibility(tstr, show);
		}

		void ShowHideGrids(bool p)
		{
			ApplyGridVisibility(p);
		}

        void ShowHideSectionLabels(bool p)
        {
            ApplySectionVisibility(p);
        }

		/// <summary>
		/// The silent flag is passed through unchanged to the request manager. The view handlers
		/// always pass false.
		/// </summary>
		void ShowHideGridLines(bool show, bool silent)
		{
			m_requestManager.RequestShowHideGridLines(m_view.WorkPlane, show, silent);
		}

        void ShowHideLocalAxis(bool show, bool silent)
        {
            m_requestManager.RequestShowHideLocalAxis(m_view.WorkPlane, show, silent);
        }

        void ShowHideTemporarySupports(bool show, bool silent)
        {
            m_requestManager.RequestShowHideTemporarySupports(m_view.WorkPlane, show, silent);
        }

		/// <summary>
		/// Selecting a grid always starts at its first level and redraws for the current
		/// projection.
		/// </summary>
		void ChangeActiveGrid(string gridName) 
		{
			m_gridName = gridName;
			RegenLevelList(-1);
		}

		void ChangeIsMirror(bool p)
		{
			// Only the camera is reoriented. No projection info is pushed.
			isMirrored = p;
		    ShowCorrectModelProjection();
		}

        /// <summary>
        /// Under click-and-slab only Slab and CompositeSlab are allowed, and any other choice is
        /// forced back to CompositeSlab in the view. For example, Bracing becomes CompositeSlab,
        /// which gives MODE_FREECLICK and COMPOSITE_SLAB. Under the other actions the element is
        /// passed through unchanged.
        /// </summary>
        void ChangeActiveElementForAddition(ELEMENT_TYPE etd)
		{
            bool result = true;
            if ((currentAction == ACTION_TYPE.ACTION_CLICKANDSLAB)
                &&
                (etd != ELEMENT_TYPE.CompositeSlab && etd != ELEMENT_TYPE.Slab))
            {
                result = false;
            }

            if (!result)
            {
                m_view.SelectedElementToAdd = ELEMENT_TYPE.CompositeSlab;
                SetCorrectPendingAction(currentAction, ELEMENT_TYPE.CompositeSlab);
            }
            else
            {
                SetCorrectPendingAction(currentAction,etd);
            }
        }

        /// <summary>
        /// Nothing is requested when no item is selected. The flag chooses detailed or instant
        /// results.
        /// </summary>
        void RequestShowRes(bool detailed)
        {

            object obj = m_view.WorkPlane.GetSelectedItem();
            if (obj == null)
                return;

            m_requestManager.RequestShowResults(obj,detailed); 
        }

        void RequestShowChecksRes()
        {

            object obj = m_view.WorkPlane.GetSelectedItem();
            if (obj == null)
                return;

            m_requestManager.RequestShowChecksResults(obj);
        }

        /// <summary>
        /// Restores the action saved by Disable. If that action is missing from the current table,
        /// getAction falls back to ACTION_NONE.
        /// </summary>
        void ReEnable()
        {
            currentAction = previous_action;
            ChangeActiveAction(getAction(currentAction));
            m_view.SelectedAction = getAction(currentAction); 
        }
        /// <summary>
        /// Saves the current action and switches to no action. Calling it twice stores ACTION_NONE,
        /// so ReEnable would then restore nothing.
        /// </summary>
        void Disable()
        {
            previous_action = currentAction;
            currentAction = PassiveView.Workplane.ACTION_TYPE.ACTION_NONE;
            ChangeActiveAction(getAction(currentAction));
            m_view.SelectedAction = getAction(currentAction); 
        }

        /// <summary>
        /// Pushes the projection info and redraws the current projection.
        /// </summary>
        void Redraw()
        {
			ShowAppropriateProjection(true);
	    }

        /// <summary>
        /// Intentionally empty. The destination text is read from the view only when a copy is
        /// requested.
        /// </summary>
        void ChangeCopyDestination(string val)
        {
        }

		/// <summary>
		/// Swapping the request manager here does not change the one the section presenter was
		/// built with.
		/// </summary>
		public IRequestManager RequestManager
		{
			set { m_requestManager = value; }
		}

        public BuildingApp.IGridInfoProvider GridInfoProvider
        {
            set { m_gridInfoProvider = value; }
        }


        /// <summary>
        /// Forwarded to the section presenter, which owns the section information.
        /// </summary>
        public BuildingApp.ISectionInfoProvider SectionInfoProvider
        {
            set { m_sectionpresenter.SectionInfoProvider = value; }
        }


        /// <summary>
        /// Database notifications go only to the section presenter. The workplane is not redrawn
        /// here.
        /// </summary>
        public void NotifyDBModified()
        {
            m_sectionpresenter.NotifyDBModified();
        }

       
        /// <summary>
        /// Raised from m_view_Disposed after the external handlers are detached and the worker is
        /// cancelled.
        /// </summary>
        public event EventHandler Disposed;


        public void NotifyAdded(object obj)
        {
            m_sectionpresenter.NotifyAdded(obj);
        }

        public void NotifyRemoved(object obj)
        {
            m_sectionpresenter.NotifyRemoved(obj);
        }

        /// <summary>
        /// Replacing the resourcer affects only later label lookups. Labels already in the tables
        /// stay as they are.
        /// </summary>
        public BasicOperations.Resourcer ResourceMan
        {
            set { m_RM = value; }
        }

        /// <summary>
        /// The new operator is used for later version checks and for the checks that bracket
        /// drawing requests.
        /// </summary>
        public SupervisingController.WorkSpace.IOperator Operator
        {
            set { m_operator = value; }
        }
    }
}
