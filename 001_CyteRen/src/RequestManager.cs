/*
 * Turns user requests from model workplanes and forms into changes on the building model held by
 * the application. RegisterTo wires a workplane's events to private handlers. The handlers pick a
 * factory by the pending action type and read the current projection info, both of which must be
 * set first through PendingActionType or SetPendingActionType and SetProjectionInfo. Each new
 * component is passed to RequestAddition, which runs the validity checker before handing it to the
 * application. Moves, renames, removals and geometry edits also check first, then act through the
 * selection or notify the mediator. Copy, view-update and refresh requests are passed on as
 * events, and display options change the drawing visitor of a workplane.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BasicOperations;
using System.Windows.Forms;
using Orchestrator;
using PassiveView.Workplane;
using BuildingKernel;
using ApplicationGUI;
using ApplicationGUI.Factories;

using GeomTransformations;

using BuildingShell;

using PresentationLayer.Presenter;

namespace CyteRen 
{
	internal partial class RequestManager : IXtraRequestManager, IRequestManager
	{
    #region Events
    /// <summary>
    /// Raised by both RequestCopies overloads with the components to copy and an array of vertical
    /// gaps; with no handler attached the request is dropped.
    /// </summary>
    internal event CopyAskedHadler CopyAsked;
    internal event EventHandler ExMoveDone;
    /// <summary>
    /// Raised by RequestUpdateView with the current projection info and by RequestResetView with an
    /// empty projection of type NONE, together with the workplane to redraw.
    /// </summary>
    internal event UpdateViewHadler UpdateViewAsked;
    /// <summary>
    /// Raised by RequestResetAllDrawings after every component of the model has been visited with a
    /// VisibleVisitor.
    /// </summary>
    internal event EventHandler RefreshNeeded;

    #endregion

    /// <summary>
    /// The mediator, informer and info providers below are read through theApp on every access, so
    /// they always follow the document it currently holds.
    /// </summary>
    private BuildingApp.BuildingApplication theApp;
    private IDefaultContainer theDefaultContainer;

    /// <summary>
    /// Chooses which factory the line, point and area handlers call; the property setter and
    /// SetPendingActionType write this same field.
    /// </summary>
    private PENDING_ACTION_TYPE m_pendingActionType;
    public PENDING_ACTION_TYPE PendingActionType
    {
      set
      {
        m_pendingActionType = value;
      }

      get 
      {
        return m_pendingActionType;
      }

    }

    /// <summary>
    /// These three flags start true and are copied into each new drawing visitor by
    /// RequestLoadSensitivity; the RequestShowHide methods change only the visitor a workplane
    /// already has, not these fields.
    /// </summary>
    private bool m_showLocalAxis = true;
    
    private bool m_showGridLines = true;

    private bool m_showTempSupports = true;
    /// <summary>
    /// Grid name, level and projection of the plane the user works in; read by column, bracing and
    /// shear-wall creation, copies, view updates and visitor visibility.
    /// </summary>
    private ProjectionPlaneInfo m_ElevationInfo;

    /// <summary>
    /// True only while the automatic support under a new shear wall is added; RequestAddition
    /// copies it into the checker on every call, so all other additions run with the flag false.
    /// </summary>
    private bool m_silent_err;
    

    public RequestManager(BuildingApp.BuildingApplication app, IDefaultContainer defaultContainer)
    {
      theApp = app;
      theDefaultContainer = defaultContainer;
    }

    private BuildingKernel.MediatorBase Mediator
    {
      get 
      {
        return theApp.Document.Construction.Mediator;
      }
    }
    
    /// <summary>
    /// A new provider is built on each read, so each factory call gets providers over the current
    /// informer and the default container.
    /// </summary>
    private IXtraSectionInfoProvider SectionInfoProvider
    {
      get 
      {
        return new BuildingShell.Classes.SectionInfoProvider(Informer, theDefaultContainer);
      }
    }

    private IXtraMaterialInfoProvider MaterialInfoProvider
    {
      get 
      {
        return new BuildingShell.MaterialInfoProvider(Informer, theDefaultContainer);
      }
    }

    private BuildingApp.Informer Informer
    {
      get 
      {
        return (theApp.Document.Construction as BuildingApp.Construction).Informer;
      }
    }

    
    
    /// <summary>
    /// The type and both end constraints are captured before the change so that a failed
    /// positioning check can put the beam back as it was; the result tells the caller whether the
    /// new type was kept.
    /// </summary>
    public bool RequestBeamPriorityChange(BuildingStruct.Beam beam, BasicEnums.BEAM_TYPE newType) 
    {
      BasicEnums.BEAM_TYPE prev_type = beam.BeamType;
      BuildingBasicStructuralElements.Constraint cons1 = beam.GetConstraintOnStartNode();
      BuildingBasicStructuralElements.Constraint cons2 = beam.GetConstraintOnEndNode();
      // The new type is set before the check because the checker validates the beam as it stands.
      beam.BeamType = newType;
      bool positioning = BuildingShell.Validity.ValidityChecker.Instance.CheckPositioning(theApp.Document.Construction as BuildingApp.Construction, beam);
      if(!positioning)
      {
        beam.BeamType = prev_type;
        beam.SetConstraintOnStartNode(cons1);
        beam.SetConstraintOnEndNode(cons2);
        return false;
      }
      
      // The mediator is told of the change only once the check has passed; a refused change is
      // restored silently.
      Mediator.NotifyModification(beam);
      return true;

    }

    /// <summary>
    /// Checks the move against the construction first; on success the component is selected and the
    /// application moves the selection by v, returning its result.
    /// </summary>
    public bool RequestMove(object sender, object comp, BuildingMath.Vector v)
    {   
      bool valid =  BuildingShell.Validity.ValidityChecker.Instance.CheckCanMoveComponent(theApp.Document.Construction, comp as ModelComponent, v);
      if(!valid)
      {
        // A move dragged in a workplane is redrawn back; the property forms' presenters are senders too.
        if(sender is IModelWorkplane)
          (sender as IModelWorkplane).Refresh_Now();
        return false;
      }
      // Selecting the component first makes MoveSelected act on it.
      theApp.Document.Construction.Select(comp as ModelComponent, false );
      return theApp.MoveSelected(v);

    }

    /// <summary>
    /// Removes a model component through the selection. Grids throw because they go through the
    /// string overload, automatic loading cases are refused with false, and anything that is not a
    /// ModelComponent gives false.
    /// </summary>
    public bool RequestRemove(object comp)
    {
      if( comp is BuildingKernel.ModelComponent)
      {

        BuildingKernel.ModelComponent mc = (BuildingKernel.ModelComponent)comp;
        if(mc is BuildingGrid.Grid)
          throw new Exception("No grid removal by this function");
        bool bRemove = true;
        // A loading case is deleted only if it is not automatic; for an automatic one bRemove
        // becomes false and is returned.
        if(mc is BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase)
          bRemove = !( mc as BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase).Automatic;

        if(bRemove)
        {
          theApp.Document.Construction.Select(mc,false);
          bool all = true;
          theApp.DeleteSelected(all);
          return true;
        }
        else
          return bRemove;
      }
      return false;
    }

    /// <summary>
    /// Removes only grids: the id is resolved with IdentifyGrid, and an id that yields no grid
    /// throws rather than returning false.
    /// </summary>
    public bool RequestRemove(string id)
    {
      BuildingKernel.ModelComponent mc = Informer.IdentifyGrid(id, true, true);
      if(mc != null)
      {
        theApp.Document.Construction.Select(mc,false);
        theApp.DeleteSelected(true);
        return true;
      }
      else
        throw new Exception("No component removal other than grid by this function");
    }

  
    public void SetPendingActionType(PENDING_ACTION_TYPE type)
    {
      m_pendingActionType = type;
    }
    
    public void SetProjectionInfo(ProjectionPlaneInfo info)
    {
      m_ElevationInfo = info;
    }

    /// <summary>
    /// Builds a linear component from the two picked points by the pending action type and adds it;
    /// when no component is built, the error code is turned into a resource message.
    /// </summary>
    public void RequestLinearAddition(BuildingMath.Vector v1, BuildingMath.Vector v2)
    { 
      bool bAddedSuccessfully = false;
      BuildingKernel.ModelComponent comp = null;
      ERROR_TYPE error = ERROR_TYPE.NO_ERROR;

      if (m_pendingActionType == PENDING_ACTION_TYPE.BEAM_PRIMARY)
      {
        comp = StructuralElementsFactory.CreatePrimaryBeam(
          SectionInfoProvider, 
          MaterialInfoProvider,
          theApp.Document.Construction as BuildingApp.Construction,
          v1, 
          v2,
          ref error);        
      }
      else if (m_pendingActionType == PENDING_ACTION_TYPE.BEAM_SECONDARY)
      {
        comp = StructuralElementsFactory.CreateSecondaryBeam(          
          SectionInfoProvider, 
          MaterialInfoProvider,
          theApp.Document.Construction as BuildingApp.Construction,
          v1, 
          v2,
          ref error);
      }

			// These branches are independent if/else chains rather than one chain. For a given
			// pending type at most one factory call sets comp, and any type with no matching
			// branch reaches the error message with ERROR_TYPE.NO_ERROR.
			if (m_pendingActionType == PENDING_ACTION_TYPE.COMPOSITEBEAM_PRIMARY)
			{
				comp = StructuralElementsFactory.CreateCompositePrimaryBeam(
					SectionInfoProvider, 
					MaterialInfoProvider,
					theApp.Document.Construction as BuildingApp.Construction,
					v1, 
					v2,
					ref error);        
			}
			else if (m_pendingActionType == PENDING_ACTION_TYPE.COMPOSITEBEAM_SECONDARY)
			{
				comp = StructuralElementsFactory.CreateCompositeSecondaryBeam(          
					SectionInfoProvider, 
					MaterialInfoProvider,
					theApp.Document.Construction as BuildingApp.Construction,
					v1, 
					v2,
					ref error);
			}

      if(m_pendingActionType == PENDING_ACTION_TYPE.BEAM_CONCRETE)
      {
        comp = StructuralElementsFactory.CreateConcreteBeam(SectionInfoProvider, 
          MaterialInfoProvider,
          theApp,
          v1, 
          v2,
          ref error);
      }
			if(m_pendingActionType == PENDING_ACTION_TYPE.STRIPFOUNDATION)
			{
				comp = StructuralElementsFactory.CreateStripFoundation(SectionInfoProvider, 
				MaterialInfoProvider,
				theApp,
				v1, 
				v2,
				ref error);
			}
      else if (m_pendingActionType == PENDING_ACTION_TYPE.BRACING)
      {
                // Bracing needs extra input: a modal dialog feeds the presenter, and cancelling
                // returns with nothing built and no message; type and distance come from the
                // presenter, grid and level from the projection info.
                ApplicationGUI.IAddBracingForm bracingForm = ViewFactory.GenerateAddBracingForm();
                SupervisingController.ApplicationManagement.Structural.IAddBracingPresenter presenter = new AddBracingPresenter(bracingForm as PassiveView.StructuralForms.IAddBracingVco);                
                DialogResult dlgRet = (bracingForm as IApplicationForm).ShowDialog();
                if (dlgRet != DialogResult.OK)
                {
                    return;
                }                
                comp = StructuralElementsFactory.CreateBracing(
                    SectionInfoProvider, 
                    MaterialInfoProvider,
                    theApp.Document.Construction as BuildingApp.Construction,
                    v1,
                    v2,
                    this.m_ElevationInfo.gridName,
                    this.m_ElevationInfo.level,
                    presenter.BracingType,
                    (double)presenter.Distance,
                    ref error);                
      }      
      else if (m_pendingActionType == PENDING_ACTION_TYPE.SHEAR_WALL)
      {
        // Shear walls are handled wholly in this branch, which always returns, so the common
        // addition at the end never runs for them.
        comp = StructuralElementsFactory.CreateShearWall(SectionInfoProvider, MaterialInfoProvider, theApp,v1, v2, m_ElevationInfo.gridName, m_ElevationInfo.level, ref error);
             
        if(comp != null)
        {		
          bAddedSuccessfully = RequestAddition(comp);     
          // With the configuration option set, a wall that was accepted also gets a support under
          // it.
          if(BasicOperations.ConfigurationAdapter.GeneralAdapter.AddSupportsToShearWalls == true)
          {
            if(bAddedSuccessfully)
            {
              BuildingStruct.ShearWall sw = comp as BuildingStruct.ShearWall;
              // Only walls standing at or below Z 0 get a support; a wall whose bottom start node
              // is at Z 3.0 is kept but returns here without one.
              if(sw.GetBottomLine().SNode.Z > 0)
                return; 
              
              // The support is placed on a node at the midpoint of the wall's bottom line.
              comp = StructuralElementsFactory.CreateSupport(theApp.Document.Construction as BuildingApp.Construction, new BuildingBasicStructuralElements.Node(((BuildingGeometry.Line)sw.GetBottomLine()).GetMiddle()));
              // The silent flag is raised only around this one addition, so a support mismatch
              // reported by the checker for the generated support stays quiet.
              m_silent_err = true;
              bAddedSuccessfully = RequestAddition(comp);
              m_silent_err = false;
                     
              return;
            }
          }
        }
        else
        {
          MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString(_error_to_message(error)) , MESSAGE_TYPE.ERROR);  
          return;
        }
        return;
      }      
      // A built component still goes through the validity checks in RequestAddition; a null one
      // means the factory failed and left its reason in error.
      if(comp  != null)
      {
        bAddedSuccessfully = RequestAddition(comp); // Some checks may already have been done!
      }
      else // Send your protests!
      {
        MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString(_error_to_message(error)) , MESSAGE_TYPE.ERROR);     
      }
      
    }

    /// <summary>
    /// Copies to the next level are allowed only from a plan view, where the projection is XY.
    /// </summary>
    private bool elevationLegal()
    {
      return(m_ElevationInfo.projection == GRIDPLANE_PROJECTION.XY);
    }

    /// <summary>
    /// Builds a component from a single picked point by the pending action type and adds it; on
    /// failure the error code is reported as a resource message.
    /// </summary>
    private void RequestNodalAddition(BuildingMath.Vector vector)
    {
      ERROR_TYPE error = ERROR_TYPE.NO_ERROR;
      BuildingKernel.ModelComponent comp = null; 
      if (m_pendingActionType == PENDING_ACTION_TYPE.COLUMN_STEEL)
      {
        int level = m_ElevationInfo.level;
        // Outside a plan view the level is not meaningful, so -1 is passed; a click in an
        // elevation while level 2 is stored sends -1.
        if(m_ElevationInfo.projection != GRIDPLANE_PROJECTION.XY)
          level = -1;

        comp = StructuralElementsFactory.CreateSteelColumn(SectionInfoProvider
            , MaterialInfoProvider
            , theApp.Document.Construction as BuildingApp.Construction
            , vector
            , m_ElevationInfo.gridName
            , level
            , ref error);     
        
      }

      // The steel-column test stands apart from this if/else chain; for COLUMN_STEEL none of the
      // tests below match, so comp keeps the steel column.
      if (m_pendingActionType == PENDING_ACTION_TYPE.COLUMN_CONCRETE)
      {
        int level = m_ElevationInfo.level;
        if(m_ElevationInfo.projection != GRIDPLANE_PROJECTION.XY)
          level = -1;
        comp = StructuralElementsFactory.CreateConcreteColumn(SectionInfoProvider
          , MaterialInfoProvider
          , theApp
          , vector
          , m_ElevationInfo.gridName
          , level
          , ref error);
        
      }

      else if (m_pendingActionType == PENDING_ACTION_TYPE.SUPPORT)
      {
        // Supports take no section or material and no error code; a null support is reported with
        // the empty key from NO_ERROR.
        comp = StructuralElementsFactory.CreateSupport(theApp.Document.Construction as BuildingApp.Construction, vector );
      }
      else if (m_pendingActionType == PENDING_ACTION_TYPE.SINGLEFOUNDATION)
      {
        comp = StructuralElementsFactory.CreateBase(SectionInfoProvider
          , MaterialInfoProvider
          , theApp
          , vector
          , ref error);
      }
      else if (m_pendingActionType == PENDING_ACTION_TYPE.DECK)
      {
        comp = StructuralElementsFactory.CreateDeckNodal(SectionInfoProvider
            , MaterialInfoProvider
            , theApp.Document.Construction as BuildingApp.Construction
            , vector
            , ref error);
      }
      else if (m_pendingActionType == PENDING_ACTION_TYPE.COMPOSITE_SLAB)
      {
        comp = StructuralElementsFactory.CreateCompositeSlabNodal(SectionInfoProvider
          , MaterialInfoProvider
          , theApp
          , vector
          , ref error);
      }

      // The addition's result is not reported back; a refused component simply is not added.
      if (comp != null)
      {

        RequestAddition(comp);  // Some checks may already have been done!
      }
      if(comp == null)
      {    
        MessageBroadcaster.AddMessage( theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString(_error_to_message(error)) , MESSAGE_TYPE.ERROR);          
      }
           
    }

    /// <summary>
    /// This maps an error code to a resource key. Unmapped codes, including NO_ERROR, give an empty
    /// key.
    /// </summary>
    private string _error_to_message(ERROR_TYPE etype)
    {
      switch(etype)
      {
        case ERROR_TYPE.NO_SECTION:
          return "MSG_NOSECTION"; 
        case ERROR_TYPE.NO_POLYGON: 
          return "MSG_POLYGON_ILLEGAL";

        case ERROR_TYPE.NO_POLYGON_BY_CLICK: 
          return "MSG_POLYGON_ILLEGAL_BY_CLICK"; 
         
        case ERROR_TYPE.NO_POLYGON_VERTICAL: 
          return "NO_POLYGON_VERTICAL"; 
         
        default: 
          return "";

      }
    }

    /// <summary>
    /// Builds a slab, deck or ground part from the picked polygon and adds it; any other pending
    /// type leaves comp null and reports the NO_ERROR message.
    /// </summary>
    private void RequestAreaAddition(System.Collections.Generic.IList<BuildingMath.Vector> arPoints)
    {      
      // The points are copied in order into an ArrayList, the collection type these factory
      // methods take.
      System.Collections.ArrayList array = new ArrayList();
      

      for(int i = 0; i < arPoints.Count; i++)
        array.Add(arPoints[i]);

      BuildingKernel.ModelComponent comp = null;
      ERROR_TYPE error = ERROR_TYPE.NO_ERROR;
      if (m_pendingActionType == PENDING_ACTION_TYPE.DECK)
      {
        comp = StructuralElementsFactory.CreateDeck(SectionInfoProvider
          , MaterialInfoProvider
          , theApp.Document.Construction as BuildingApp.Construction
          , array, ref error);			
      }
      else if (m_pendingActionType == PENDING_ACTION_TYPE.COMPOSITE_SLAB)
      {
        comp = StructuralElementsFactory.CreateCompositeSlab(SectionInfoProvider
          , MaterialInfoProvider
          , theApp
          , array
          , ref error);
      }
      else if(m_pendingActionType == PENDING_ACTION_TYPE.GROUNDPART)
      {
		// The active root is taken as a building; when it already has exactly one ground part, a
		// second is refused with a message.
		int gpCount = (theApp.Document.Construction.ActiveSubRoot as BuildingStruct.Building).GroundParts.NumberOfChildren;
		if(gpCount == 1)
		{
			MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("IDS_GP_EXISTS" ), MESSAGE_TYPE.ERROR);  
			return;
		}
        comp = StructuralElementsFactory.CreateGroundPart(theApp,
          array,
          ref error);
        
      }
      
      if (comp != null)
      {
        RequestAddition(comp);
        
      }
      else
      {   
        MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString(_error_to_message(error)) , MESSAGE_TYPE.ERROR);          
      }
    }

    /// <summary>
    /// Moves a linear element to a new start and end point. Elements that carry loading cases are
    /// refused with a warning, and other component types return false.
    /// </summary>
    public bool RequestLinearChange(object comp, BuildingMath.Vector v1, BuildingMath.Vector v2)
    {
      if(comp is BuildingStruct.LinearElement)
      {
        BuildingStruct.LinearElement le = comp as BuildingStruct.LinearElement;
        if(le.LoadingCases.NumberOfChildren > 0)
        {
          MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("MSG_CANNOT_CHANGE_COORDS_WITH_LCS") + " - " + le.Name , MESSAGE_TYPE.WARNING);          
          return false;
        }
        
        // The new line is first tried on a clone, so the original is untouched when the
        // positioning check fails.
        BuildingStruct.LinearElement clone = (BuildingStruct.LinearElement)(le.Clone());        
        clone.Line = new BuildingBasicStructuralElements.NodeLine(Transformer.Vector_2_Node(v1),Transformer.Vector_2_Node(v2));
        if(BuildingShell.Validity.ValidityChecker.Instance.CheckPositioning(theApp.Document.Construction, clone ))
        {
          // The original gets its own NodeLine built from the same vectors rather than sharing the
          // clone's nodes.
          le.Line = new BuildingBasicStructuralElements.NodeLine(Transformer.Vector_2_Node(v1),Transformer.Vector_2_Node(v2));
          Mediator.NotifyModification(comp);
          return true;                
        }  
      }      
      return false;
    }

    /// <summary>
    /// The loading case is built without a reference to the parent; the parent is selected before
    /// the addition.
    /// </summary>
    public bool RequestLoadingCaseAddition(object parent)
    { 
      BuildingKernel.ModelComponent comp = StructuralElementsFactory.CreateUserLinearLoadingCase(
        theApp.Document.Construction as BuildingApp.Construction
      );

      // Selecting the parent first means the addition runs with it as the current selection.
      theApp.Document.Construction.Select(parent as ModelComponent, false );
      return RequestAddition(comp);
    }

    public bool RequestConcentratedForceAddition(object parent, BasicOperations.DIRECTION dir)
    {
      // Forces, moments and distributed loads receive the parent at creation as well as through
      // the selection.
      BuildingKernel.ModelComponent comp = StructuralElementsFactory.CreateConcentratedForce(
        theApp.Document.Construction as BuildingApp.Construction,
        dir,
        parent as BuildingKernel.ModelComponent
        );
      theApp.Document.Construction.Select(parent as ModelComponent, false );
      return RequestAddition(comp);
    }

    public bool RequestConcentratedMomentAddition(object parent, BasicOperations.DIRECTION dir)
    {
      BuildingKernel.ModelComponent comp = StructuralElementsFactory.CreateConcentratedMoment(
        theApp.Document.Construction as BuildingApp.Construction,
        dir,
        parent as BuildingKernel.ModelComponent
        );
      theApp.Document.Construction.Select(parent as ModelComponent, false );
      return RequestAddition(comp);
    }

    public bool RequestDistributedLoadAddition(object parent, BasicOperations.DIRECTION dir)
    {
      BuildingKernel.ModelComponent comp = StructuralElementsFactory.CreateDistributedLoad(
        theApp.Document.Construction as BuildingApp.Construction,
        dir,
        parent as BuildingKernel.ModelComponent
        );
      theApp.Document.Construction.Select(parent as ModelComponent, false );
      return RequestAddition(comp);
    }

    public bool RequestTemporarySupportsAddition(object parent)
    {
      BuildingKernel.ModelComponent comp = StructuralElementsFactory.CreateTemporarySupport(          
          theApp.Document.Construction as BuildingApp.Construction          
        );
      theApp.Document.Construction.Select(parent as ModelComponent, false );
      return RequestAddition(comp);

    }

    

    /// <summary>
    /// Single gate for adding components: the checker decides, and only an accepted component is
    /// handed to the application. Returns the checker's answer.
    /// </summary>
    public bool RequestAddition(object p)
    {
      // Do not remove the following line.
      SupervisorOperations.Version(Informer, true);
      BuildingKernel.ModelComponent comp = (p as BuildingKernel.ModelComponent);
      // Written on every call, so the silent setting from the shear-wall support never carries
      // over to later additions.
      BuildingShell.Validity.ValidityChecker.Instance.Support_match_failure_silent = m_silent_err;
      bool bRet = BuildingShell.Validity.ValidityChecker.Instance.CheckCanAddComponent(theApp.Document.Construction, comp );
      if(bRet)
      {
        // Components must already be attached to the mediator; RequestGridAddition sets it for
        // grids before calling here.
        if(comp.Mediator == null)
          throw new Exception("No mediator for me!");        
        bool suppress = true;
        theApp.AddComponent(comp, suppress ); // It does already a defensive copying before Mediator side.
      }
      return bRet;
     }

    /// <summary>
    /// Renames a model component with force set, once SupervisorOperations allows it for this
    /// component; a refusal or a non-component returns false.
    /// </summary>
    public bool RequestRename(object comp, string newName)
    {
      if(comp is ModelComponent)
      {
        BuildingKernel.ModelComponent mc = comp as BuildingKernel.ModelComponent;        
        bool bRet = true;
        bRet =  checkCaseOfForcedParent(mc);
        if(!bRet)
          return false;
        bool bForce = true;
        return theApp.RenameComponent( mc, newName, bForce );
      }
      return false;
    }

    private bool checkCaseOfForcedParent(BuildingKernel.ModelComponent mc )
    {
      return SupervisorOperations.ProccedWithRename(mc, Mediator.ResourcesAccess);      
    }

    /// <summary>
    /// An id that matches no item gives null, which is not a ModelComponent, so the rename returns
    /// false.
    /// </summary>
    public bool RequestRename(string id, string newName)
    {
      ModelComponent mc = Informer.GetConstructionItem(id);
      return RequestRename(mc, newName);
      
    }
   
    /// <summary>
    /// Asks for copies one level up in the current grid. It stops with a message outside plan views
    /// or on the last level, and silently when the two levels are less than 0.001 apart.
    /// </summary>
    public void RequestCopies(System.Collections.ArrayList list)
    {
      if(!elevationLegal())
      {
        MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("MSG_COPY_NEXT_LEVEL_ONLY_XY_PLANE") , MESSAGE_TYPE.INFORMATION );  
        return;
      }
      int min =0,step=0; int levels = 0;
      // Fills the grid's level count in levels; min and step are read but not used here.
      Informer.GetBasicGridLevels(m_ElevationInfo.gridName, ref min, ref step, ref levels);
      // Levels are counted from 0, so with 4 levels, level 3 is the last and no copy above it is
      // possible.
      if(m_ElevationInfo.level + 1 == levels)
      {
        MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("MSG_LAST_LEVEL") , MESSAGE_TYPE.INFORMATION );  
        return;
      }

      // Height between the current level and the next one along Z, the single gap the copy is
      // moved by.
      double dist = Informer.GetGridPlaneDistance(m_ElevationInfo.gridName,BuildingGrid.planes.PLANE_TYPE.planZ,m_ElevationInfo.level,m_ElevationInfo.level+1);
      
      if(dist < 0.001) // Silly user!
        return;
      
      double [] aux = { dist };
      if(CopyAsked != null)
        CopyAsked(this, new CopyEventArgs(list, aux));  
    }
   
    /// <summary>
    /// Raises CopyAsked with one gap entry per value in z; an empty z gives an empty gap array.
    /// </summary>
    public void RequestCopies(System.Collections.ArrayList list, double [] z)
    {
      int n_copies = z.Length;
      double [] gaps = new double[n_copies];
      double prev_level = 0;
      for(int i = 0; i < n_copies; i++)
      {
        gaps[i] = z[i]-prev_level;
      }
      if(CopyAsked != null)
        CopyAsked(this, new CopyEventArgs(list, gaps));
    }

  
    /// <summary>
    /// Replaces the grid found by id with newObject, which must be a Grid. The delete and the add
    /// are both queued and committed under one undo message, so a single undo reverts the whole
    /// change.
    /// </summary>
    public bool RequestModify(string id, object newObject)
    {
      
      BuildingKernel.ModelComponent mc = Informer.IdentifyGrid(id, true, true);
      if(mc != null)
      {
        BuildingApp.Command.DeleteCommand del_comm = new BuildingApp.Command.DeleteCommand(theApp.Document.Construction,true, mc);
        del_comm.Execute();
        
        
        theApp.CommandHandler.AddCommand(del_comm);
        BuildingApp.Command.AddCommand add_comm = new BuildingApp.Command.AddCommand(theApp.Document.Construction, newObject as BuildingKernel.ModelComponent, true);
        (newObject as BuildingGrid.Grid).IsAutomatic = false;
        add_comm.Execute();        
        theApp.CommandHandler.AddCommand(add_comm);
        theApp.CommandHandler.Commit(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("UNDO_MESSAGE_CHANGEGRID"));
        
        return true;
      }
      else 
        throw new Exception("No component removal other than grid by this function");
   }
    /// <summary>
    /// Null gives false. The grid is attached to the document's mediator first, which
    /// RequestAddition requires, and then goes through the normal checks.
    /// </summary>
    public bool RequestGridAddition(object p )
    {
      if(p == null)
        return false;
      BuildingKernel.ModelComponent comp = (p as BuildingKernel.ModelComponent);
      comp.Mediator = theApp.Document.Construction.Mediator;
      return RequestAddition(comp);
    }

    /// <summary>
    /// Passing null first clears the current selection; each listed object is then added, with
    /// notifications suppressed.
    /// </summary>
    public void RequestSelection(System.Collections.ArrayList arrayList)
    {
      Mediator.NotifySelection(null, true); // Suppressed
      foreach(object o in arrayList)
        Mediator.NotifySelection(o, true); // Suppressed
    }

    /// <summary>
    /// An unknown name leaves the selection cleared.
    /// </summary>
    public void RequestSelection(string name)
    {
      Mediator.NotifySelection(null, true); // Suppressed
      object o = Informer.GetConstructionItem(name);
      if(o!=null)
      Mediator.NotifySelection(o, true); // Suppressed
    }
    /// <summary>
    /// Redirects the request downwards.
    ///Obtains all visible entities.
    ///The appropriate event handler in AppForm responds by 
    ///disposing all current oldEntities.
    ///Then a new visitor is assigned to root of model
    ///(with scale calculated too). New entities are created.
    ///Oldparent entities' handles are being generated etc.
    /// </summary>
    public bool RequestUpdateView(object view)
    {
      if(UpdateViewAsked != null)
        UpdateViewAsked(this, new UpdateViewEventArgs(m_ElevationInfo, view as IModelWorkplane));
      return true;
    }

    public bool RequestResetView(object view)
    {      
      if(UpdateViewAsked != null)
        UpdateViewAsked(this, new UpdateViewEventArgs(new ProjectionPlaneInfo("",0,GRIDPLANE_PROJECTION.NONE), view as IModelWorkplane));
      return true;
    }

    /// <summary>
    /// Draws the envelope points of a composite beam into the workplane; other models are ignored.
    /// </summary>
    public void RequestShowEnvelop(object view, object model)
    {
      IModelWorkplane mvp = view as IModelWorkplane;
      if(model is BuildingStruct.CompositeBeam)
      {
        BuildingStruct.CompositeBeam cb = model as BuildingStruct.CompositeBeam;
        BuildingShell.Elements.CompositeBeamManager cbm = new BuildingShell.Elements.CompositeBeamManager(theApp.Document.Construction as BuildingApp.Construction, cb);
        bool combined=false;
        System.Collections.Generic.IList<BuildingGeometry.Point> envelop = cbm.GetCBeamPointList(ref combined);
        // No envelope is drawn until the beam manager reports that a combination has been made.
        if(!combined) return; // Fail because no combination has been made
        // The points are drawn under the name "Extra_" followed by the beam's name, at the beam's
        // level.
        mvp.DrawPointList(envelop, "Extra_" + cb.Name, Informer.GetLevelOf(cb)); // inhibit grid mode-wise!
      }
    }

    /// <summary>
    /// Sets the flag only on the workplane's current visitor, if it has one; silent skips the
    /// immediate redraw so several changes can share one refresh.
    /// </summary>
    public void RequestShowHideGridLines(object view, bool show, bool silent)
    {
      IModelWorkplane mvp = view as IModelWorkplane;
      if(mvp.ModelVisitor != null)
      {
        (mvp.ModelVisitor as BuildingApp.IProjectionInfoContainer).ShowGridLines = show;
        if(!silent)
          mvp.Refresh_Now();
      }
    }

    /// <summary>
    /// Detailed results go through the view binder for the component; otherwise a results view
    /// facade for the model is built and shown.
    /// </summary>
    public void RequestShowResults(object model, bool detailed)
    {
      if(detailed)
      {
        Binding.ModelComponentViewBinder.ShowRes(theApp.Document.Construction as BuildingApp.Construction, model as ModelComponent, this);
      }
      else
      {        
        CyteRen.AppFormsManagement.ResultsViewFacade rvf = new CyteRen.AppFormsManagement.ResultsViewFacade(
          theApp.Document.Construction as BuildingApp.Construction
          ,this
          , model);
       rvf.Show();
      }
      
           
    }

    public void RequestShowChecksResults(object model)
    {
      CyteRen.AppFormsManagement.SummaryResultsViewFacade svf = new CyteRen.AppFormsManagement.SummaryResultsViewFacade(
        theApp.Document.Construction as BuildingApp.Construction,
        model,
        this);
      svf.Show();
    }

    

    public void RequestShowHideLocalAxis(object view, bool show, bool silent)
    {
      IModelWorkplane mvp = view as IModelWorkplane;
      if(mvp.ModelVisitor != null)
      {
        (mvp.ModelVisitor as BuildingApp.IProjectionInfoContainer).ShowLocalAxes = show;
        if(!silent)
          mvp.Refresh_Now();
      }
    }

    public void RequestShowHideTemporarySupports(object view, bool show, bool silent)
    {
      IModelWorkplane mvp = view as IModelWorkplane;
      if(mvp.ModelVisitor != null)
      {
        (mvp.ModelVisitor as BuildingApp.IProjectionInfoContainer).ShowTemporarySupports = show;
        if(!silent)
          mvp.Refresh_Now();
      }
    }

    public bool RequestTemperatureLoadAddition(object parent)
    {
      BuildingKernel.ModelComponent comp = StructuralElementsFactory.CreateTemperatureLoad(
        theApp.Document.Construction as BuildingApp.Construction
       );

      theApp.Document.Construction.Select(parent as ModelComponent, false );
      return RequestAddition(comp);
    }

    
    #region Support for Print Management Screens

    /// <summary>
    /// While true, RequestLoadSensitivity makes the new visitor loud for its first redraw only.
    /// </summary>
    private bool m_loud = false;

    /// <summary>
    /// Write-only switch, read only by RequestLoadSensitivity.
    /// </summary>
    public bool Loud
    {
      set
      {
        m_loud = value;
      }

    }

    /// <summary>
    /// Replaces the workplane's visitor with a load-sensitive or a plain draw visitor, copies the
    /// stored display flags and the current plane's visibility into it, and redraws.
    /// </summary>
    public void RequestLoadSensitivity(object view, bool sensitive)
    {
      IModelWorkplane mvp = view as IModelWorkplane;

      BuildingKernel.VisitorBase bvisitor = null;
      
      if(sensitive)
        bvisitor = Orchestrator.VisitorFactory.GenerateLoadSensitiveDrawVisitor(mvp, theApp.Document.Construction.Sections );
      else
        bvisitor = Orchestrator.VisitorFactory.GenerateDrawVisitor(mvp, theApp.Document.Construction.Sections );
      BuildingApp.IProjectionInfoContainer infCont = null;
      // Visitors that cannot take projection settings are rejected with an exception before the
      // workplane is touched.
      if(!(bvisitor is BuildingApp.IProjectionInfoContainer))
        throw new Exception("Invalid visitor object");
      infCont = bvisitor as BuildingApp.IProjectionInfoContainer;
      if(m_loud)
        infCont.Loud = true;
      infCont.ShowGridLines = this.m_showGridLines;
      infCont.ShowLocalAxes = this.m_showLocalAxis;
      infCont.ShowTemporarySupports = m_showTempSupports;
      infCont.SetVisibility(
        m_ElevationInfo.gridName,
        m_ElevationInfo.projection,
        m_ElevationInfo.level);
      mvp.ModelVisitor = bvisitor;
      mvp.Refresh_Now();
      
      // Loud is turned off again after the redraw, so later refreshes with this visitor are quiet.
      if(m_loud)
        infCont.Loud = false;
    }
    #endregion

    /// <summary>
    /// Builds an automatic grid from sorted coordinate lists and adds it. Returns false only when a
    /// list is empty, and true otherwise, even when no grid is built or the addition is refused.
    /// </summary>
    private bool RequestGridCreation(System.Collections.Generic.IList<double> x, System.Collections.Generic.IList<double> y, System.Collections.Generic.IList<double> z)
    {
      if(z.Count == 0 || y.Count == 0 || x.Count == 0)
      { return false; }
      BuildingMath.Vector startingPoint = new BuildingMath.Vector();
      BuildingMath.Vector rotationPoint = new BuildingMath.Vector();
      // N coordinates give N-1 gaps; a list with one value gives an empty gap array.
      double [] distX = new double[x.Count -1];
      double [] distY = new double[y.Count -1];
      double [] distZ = new double[z.Count -1];
      // The grid starts at the first coordinate of each list and is built with a zero rotation
      // vector.
      startingPoint.X = x[0];
      startingPoint.Y = y[0];
      startingPoint.Z = z[0];
      _fillDistancesFromDataset(x,y,z, distX, distY, distZ);
      bool automatic = true;
      // The informer supplies a grid name that is not yet in use.
      string gridName = Informer.GetNextAvailableGridName();
      BuildingGrid.Grid g = _buildGrid(gridName, automatic, startingPoint, rotationPoint, 
        distX, distY, distZ, distX.Length, distY.Length, distZ.Length);
      if(g != null)
      {
        g.IsAutomatic = true;
        RequestAddition(g);
      }

      return true;
    }
    /// <summary>
    /// Builds a cartesian grid from its origin, its rotation and the gaps between its lines.
    /// </summary>
    private BuildingGrid.Grid _buildGrid(string name, bool basic, BuildingMath.Vector origin, BuildingMath.Vector angles,
      double [] distX, double [] distY, double [] distZ, int linesX, int linesY, int linesZ)
    {
      // The builder takes the gaps and the automatic flag; the grid it builds from the origin and
      // angles is returned.
      BuildingGrid.CartesianGridBuilder builder = new BuildingGrid.CartesianGridBuilder(name, Mediator, distX, distY, distZ, basic);
      builder.BuildGrid(origin, angles);
      return builder.GetGrid();
    }
    /// <summary>
    /// Turns each coordinate list into the gaps between neighbours; x = {0, 5, 12} gives DistancesX
    /// = {5, 7}. The arrays must hold Count-1 entries.
    /// </summary>
    private void _fillDistancesFromDataset(System.Collections.Generic.IList<double> x, System.Collections.Generic.IList<double> y, System.Collections.Generic.IList<double> z,
      double [] DistancesX, double [] DistancesY, double [] DistancesZ)
    {
      for(int i = 0; i < x.Count -1; i++)
      {
        DistancesX[i] = x[i+1]-x[i];
      }
      for(int i = 0; i < y.Count -1; i++)
      {
        DistancesY[i] = y[i+1]-y[i];
      }
      for(int i = 0; i < z.Count -1; i++)
      {
        DistancesZ[i] = z[i+1]-z[i];
      }
    }
    /// <summary>
    /// These properties change the flags used for the next visitor built by RequestLoadSensitivity,
    /// not the visitor already in place.
    /// </summary>
    public bool ShowGridLines
    {
      set
      {
        m_showGridLines = value;
      }
      get
      {
        return m_showGridLines;
      }
    }

    public bool ShowLocalAxis
    {
      set
      {
        m_showLocalAxis = value;
      }

      get
      {
        return m_showLocalAxis;
      }
    }

    public bool ShowTempSupports
    {
      set
      {
        m_showTempSupports = value;
      }

      get
      {
        return m_showTempSupports;
      }

    }
    
    /// <summary>
    /// @EXPERIMENTAL
    /// </summary>
    private void RequestExtendedMove(BuildingMath.Vector v_old, BuildingMath.Vector v_new, System.Collections.ArrayList elements)
    {
      // Each clone is renamed to this fixed name before its check; if a component of that name
      // already exists, the whole move is skipped.
      string name = "tis_larisis_to_potami888_777_666_555_121093";
      if(theApp.Document.Construction.Mediator.CheckIfNameExists(name))
      {
        return;
      }
      // Notifications stay off while the moves run and are sent afterwards for the moved
      // components.
      theApp.Document.Construction.Mediator.Silent = true;
      System.Collections.ArrayList moved = new ArrayList();
      BuildingMath.Vector diff_vector = v_new-v_old;
  
      System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
      
      System.Collections.Generic.List<BuildingKernel.ModelComponent> comps = new System.Collections.Generic.List<BuildingKernel.ModelComponent>();
       
      // Only model components are moved; other objects in the list are ignored.
      foreach(object o in elements)
      {
        if(o is BuildingKernel.ModelComponent)
        {
          BuildingKernel.ModelComponent mo = o as BuildingKernel.ModelComponent;
          names.Add(mo.Name);
          comps.Add(mo);
        } 
      }

      

      foreach(BuildingKernel.ModelComponent copied_comp in comps)
      {
        
        // A moved clone is checked in place of the component, with the names of every moving
        // component passed to the checker as well.
        BuildingKernel.ModelComponent c = (copied_comp.Clone() as BuildingKernel.ModelComponent);
        c.Name = name;
        c.Move(diff_vector);
        
        if(BuildingShell.Validity.ValidityChecker.Instance.CheckPositioning(theApp.Document.Construction, c, names))
        {
          // Each component that passes is moved by its own command; one that fails stays where it
          // is and the others still move.
          BuildingKernel.MoveComponentCommand move_comm = new BuildingKernel.MoveComponentCommand(theApp.Document.Construction,diff_vector, copied_comp);
          moved.Add(copied_comp);
          move_comm.Execute();
          this.theApp.CommandHandler.AddCommand(move_comm);
        }
      }
      // All executed moves are committed as one undo step.
      theApp.CommandHandler.Commit(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("UNDO_MESSAGE_EXMOVE"));
      
      theApp.Document.Construction.Mediator.Silent = false;

      foreach(BuildingKernel.ModelComponent compy in moved)
        compy.Mediator.NotifyMove(compy); // Note that Silent flag must be off.

    }

    
    /// <summary>
    /// Moves one point of a beam, slab or ground part from v_old to v_new. The new shape is checked
    /// on a clone, and only then does the application change the node of the selected element.
    /// </summary>
    private void RequestExtend(BuildingMath.Vector v_old, BuildingMath.Vector v_new, object element)
    {
     
      BuildingBasicStructuralElements.Node old_node = Transformer.Vector_2_Node(v_old);
      BuildingBasicStructuralElements.Node new_node = Transformer.Vector_2_Node(v_new);
      if(element is BuildingStruct.Beam)
      {
        // Guard1 : 
        BuildingStruct.LinearElement b = element as BuildingStruct.LinearElement;
        // Beams that carry loading cases may not change coordinates, so a warning is shown
        // instead.
        if(b.LoadingCases.NumberOfChildren > 0)
        {
          MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("MSG_CANNOT_CHANGE_COORDS_WITH_LCS") + " - " + b.Name , MESSAGE_TYPE.WARNING);
          return;
        }
        BuildingStruct.LinearElement clone = (BuildingStruct.LinearElement)(b.Clone());
        // Nothing happens when the dragged point is not on the beam's line.
        if(b.Line.Contains(old_node) == false)
          return;
        BuildingBasicStructuralElements.NodeLine nline = new BuildingBasicStructuralElements.NodeLine(new  
          BuildingBasicStructuralElements.Node(b.Line.SNode),
          new BuildingBasicStructuralElements.Node(b.Line.ENode));          
        // When the start node sits at v_old the start moves, otherwise the end does; dragging the
        // end of a line from (0,0,0) to (5,0,0) to (7,0,0) gives (0,0,0) to (7,0,0).
        if(nline.SNode.V == old_node.V)
          nline.SNode = new_node;
        else
          nline.ENode = new_node;
        clone.Line = nline;
        if(BuildingShell.Validity.ValidityChecker.Instance.CheckPositioning(theApp.Document.Construction, clone ))
        {
          theApp.Document.Construction.Select(element as ModelComponent, false);
          theApp.ChangeNodeOfSelected(v_old, v_new);     
        }  
      }
      else if(element is BuildingStruct.Slab)
      {
        BuildingStruct.Slab sl = element as BuildingStruct.Slab;
        // The slab's outline is copied into a new area so the point can be replaced without
        // touching the slab.
        BuildingGeometry.Area ar = BuildingGeometry.Area.MakeArea(sl.Area);
        
        // A point not among the polygon's vertices gives false, and the request ends quietly.
        if(!ar.ReplacePoint(old_node, new_node))
          return;
        // An outline that becomes illegal, for example one that crosses itself, is refused with a
        // warning before any positioning check.
        if(ar.Polygon.IsLegal() == false)
        {
          MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("MSG_POLYGON_ILLEGAL") , MESSAGE_TYPE.WARNING);  
          return;
        }
        
        BuildingStruct.Slab clone = (BuildingStruct.Slab)(sl.Clone());
        clone._area = ar;

        if(BuildingShell.Validity.ValidityChecker.Instance.CheckPositioning(theApp.Document.Construction, clone ))
        {
          theApp.Document.Construction.Select(element as ModelComponent, false);
          theApp.ChangeNodeOfSelected(v_old, v_new);     
        }  
      }
    else if(element is BuildingApp.BuildingStruct.Creature.Foundation.GroundPart)
      {
        // Ground parts follow the same steps as slabs: replace the vertex, test the polygon, check
        // a clone, then change the node.
        BuildingApp.BuildingStruct.Creature.Foundation.GroundPart sl = element as BuildingApp.BuildingStruct.Creature.Foundation.GroundPart;
        BuildingGeometry.Area ar = BuildingGeometry.Area.MakeArea(sl.Area);
        
        if(!ar.ReplacePoint(old_node, new_node))
          return;
        if(ar.Polygon.IsLegal() == false)
        {
          MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("MSG_POLYGON_ILLEGAL") , MESSAGE_TYPE.WARNING);  
          return;
        }
        
        BuildingApp.BuildingStruct.Creature.Foundation.GroundPart clone = (BuildingApp.BuildingStruct.Creature.Foundation.GroundPart)(sl.Clone());
        clone._area = ar;

        if(BuildingShell.Validity.ValidityChecker.Instance.CheckPositioning(theApp.Document.Construction, clone ))
        {
          theApp.Document.Construction.Select(element as ModelComponent, false);
          theApp.ChangeNodeOfSelected(v_old, v_new);     
        }  
      }
      else
      {
        // Any other element type only gets a warning.
        MessageBroadcaster.AddMessage(theApp.Document.Construction.Mediator.ResourcesAccess.GetResourceString("MSG_OPERATION_SUPPORTED_ONLY_FOR_BEAMS_AND_SLABS") , MESSAGE_TYPE.WARNING);
      }
    }

    /// <summary>
    /// Hooks this manager to the workplane's request events; registering twice makes each request
    /// run twice.
    /// </summary>
    internal void RegisterTo(IModelWorkplane mvp)
    {
      mvp.OnAutocadUpdated += new OnAutocadUpdatedHandler(mvp_OnAutocadUpdated);
      mvp.OnExtendedElementRequested +=new OnExtendElementRequestedHandler(mvp_OnExtendedElementRequested);
      mvp.OnExtendedMoveRequested +=new OnExtendedMoveRequestedHandler(mvp_OnExtendedMoveRequested);
      mvp.OnLineRequested +=new OnLineRequestedHandler(mvp_OnLineRequested);
      mvp.OnMoveElementRequested +=new OnMoveElementRequestedHandler(mvp_OnMoveElementRequested);
      mvp.OnPointListRequested +=new OnPointListRequestedHandler(mvp_OnPointListRequested);
      mvp.OnPointRequested +=new OnPointRequestedHandler(mvp_OnPointRequested);
      mvp.OnRemoveElementRequested +=new OnRemoveElementRequestedHandler(mvp_OnRemoveElementRequested);
      mvp.OnSelectionChanged +=new OnSelectionChangedHandler(mvp_OnSelectionChanged);
    }

    /// <summary>
    /// Removing works with fresh delegates because C# matches handlers by target and method.
    /// </summary>
    internal void UnRegisterTo(IModelWorkplane mvp)
    {
      mvp.OnAutocadUpdated -= new OnAutocadUpdatedHandler(mvp_OnAutocadUpdated);
      mvp.OnExtendedElementRequested -=new OnExtendElementRequestedHandler(mvp_OnExtendedElementRequested);
      mvp.OnExtendedMoveRequested -=new OnExtendedMoveRequestedHandler(mvp_OnExtendedMoveRequested);
      mvp.OnLineRequested -=new OnLineRequestedHandler(mvp_OnLineRequested);
      mvp.OnMoveElementRequested -=new OnMoveElementRequestedHandler(mvp_OnMoveElementRequested);
      mvp.OnPointListRequested -=new OnPointListRequestedHandler(mvp_OnPointListRequested);
      mvp.OnPointRequested -=new OnPointRequestedHandler(mvp_OnPointRequested);
      mvp.OnRemoveElementRequested -=new OnRemoveElementRequestedHandler(mvp_OnRemoveElementRequested);
      mvp.OnSelectionChanged -=new OnSelectionChangedHandler(mvp_OnSelectionChanged);
    }

    #region Event handlers

    private void mvp_OnSelectionChanged(object obj, MVP_SelectionChangedEventArgs args)
    {
      RequestSelection(args.selectedItems);
    }

    private void mvp_OnRemoveElementRequested(object obj, MVP_RemoveElementRequestEventArgs args)
    {
      RequestRemove(args.element);
    }

    private void mvp_OnPointRequested(object obj, MVP_PointRequestEventArgs args)
    {
      RequestNodalAddition(args.vector);
    }

    private void mvp_OnPointListRequested(object obj, MVP_PointListRequestEventArgs args)
    {
      RequestAreaAddition(args.pointList);
    }

    private void mvp_OnMoveElementRequested(object obj, MVP_MoveElementRequestEventArgs args)
    {
      // The view in the arguments is passed as sender so that a refused move can redraw that
      // workplane.
      RequestMove(args.view, args.element, args.vector);
    }

    private void mvp_OnLineRequested(object obj, MVP_LineRequestEventArgs args)
    {
      RequestLinearAddition(args.startVector, args.endVector);
    }

    private void mvp_OnExtendedElementRequested(object obj, MVP_ExtendElementRequestEventArgs args)
    {
      RequestExtend(args.startVector, args.endVector, args.element);
    }

    private void mvp_OnExtendedMoveRequested(object obj, MVP_ExtendedMoveRequestEventArgs args)
    {
      RequestExtendedMove(args.startVector, args.endVector, args.elements);
    }

    private void mvp_OnAutocadUpdated(object obj, MVP_AutocadUpdatedEventArgs args)
    {
      RequestGridCreation(args.x_list, args.y_list, args.z_list);
    }

    #endregion

    /// <summary>
    /// Marks every component of the model visible by walking it with a VisibleVisitor, then asks
    /// listeners to refresh.
    /// </summary>
    public void RequestResetAllDrawings(bool visible_set)
    {
      theApp.Document.Construction.Root.Accept(new BuildingKernel.Visitor.VisibleVisitor());
      if(RefreshNeeded != null)
      {
        RefreshNeeded(this, new EventArgs());
      }
    }
	}
}
