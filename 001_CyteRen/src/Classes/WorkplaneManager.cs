using System;
using System.Collections.Generic;

using BasicOperations;

using BuildingGeometry;

using BuildingKernel;

using BuildingApp;
using BuildingApp.BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Loadings;

using BuildingGrid.planes;

using BuildingShell;

using BuildingMath;
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;

using PassiveView;
using PassiveView.Workplane;

namespace CyteRen.Classes
{ 
    

    /// <summary>
    /// Keeps the model workplanes in step with model changes, selection, renames and colour
    /// reloads. TheApp and RequestManager must be set before Append or any notification.
    /// </summary>
    internal class WorkplaneManager : IObserver
    {

        #region Fields

        internal event EventHandler OnRemovedSomething;

        List<IModelWorkplane> m_modelWorkplaneList;
        IModelWorkplane m_active_mvp;
        RequestManager m_requestManager;

        BuildingApp.BuildingApplication theApp;


        #endregion

        #region Properties
        public IModelWorkplane Active_mvp
        {
            get { return m_active_mvp; }
            set { m_active_mvp = value; }
        }
        #endregion

        #region Constructors

        public WorkplaneManager()
        {
            m_modelWorkplaneList = new List<IModelWorkplane>();

        }

        #endregion

        #region IObserver Members

        /// <summary>
        /// Grids and non model components are ignored; load families only need a repaint, other
        /// components need the geometry rebuilt.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (component is BuildingKernel.ModelComponent)
            {
                if (!(component is BuildingGrid.Grid))
                {
                    if (! (component is ILoadFamily ) )
                    {

                        UpdateModelWorkPlanes(false);
                    }
                    else
                    {
                        NotifyModifiedWorkplanes();
                    }
                }
            }
        }

        /// <summary>
        /// Same filtering as NotifyAdded; after a rebuild the active view is invalidated and
        /// listeners are told something was removed.
        /// </summary>
        public void NotifyRemoved(object component)
        {
            if (!(component is BuildingGrid.Grid))
            {
                if(component is BuildingKernel.ModelComponent)
                {
                    if (!(component is ILoadFamily))
                    {
                        UpdateModelWorkPlanes(false);
                        if (m_active_mvp != null)
                        {
                            m_active_mvp.Invalidate();
                        }
                        if (OnRemovedSomething != null)
                        {
                            OnRemovedSomething(this, new EventArgs());
                        }
                    }
                    else
                    {
                        NotifyModifiedWorkplanes();
                    }
                }
            }

        }
        

		public void NotifyModified(object obj)
        {
            NotifyModifiedWorkplanes();
        }
        
        public void NotifyMove(object component)
        {
             UpdateModelWorkPlanes(false);
        }
        
        public void NotifySelected(object selected, bool redraw)
        {
           
            if (selected == null)
            {
                // A null selection clears every workplane without notifying them.
                foreach (object modelWP in m_modelWorkplaneList)
                {
                    (modelWP as IModelWorkplane).ClearSelectionSilently();
                }
            }
            else
            {
                foreach (IObserver workplane in m_modelWorkplaneList)
                {
                    workplane.NotifySelected(selected, redraw);

                }
            }

        }
        
        public void NotifyOpen()
        {
            UpdateModelWorkPlanes(true);
        }
        
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            foreach (IObserver workplane in m_modelWorkplaneList)
            {
                workplane.NotifyRename(oldName, newName, typeOfObject);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Removes a disposed workplane from the list and the request manager so later broadcasts
        /// do not reach it; clears the active view if it was that one.
        /// </summary>
        private void OnObserverDisposed(object sender, System.EventArgs e)
        {
            if(sender is IModelWorkplane)
            {
                m_modelWorkplaneList.Remove(sender as IModelWorkplane);
                m_requestManager.UnRegisterTo(sender as IModelWorkplane);

                if (sender == m_active_mvp)
                {
                    m_active_mvp = null;
                }
            }
        }

        internal void Append(IModelWorkplane mvp)
        {
            
            // The draw visitor is built from the construction's sections, so theApp must already
            // hold a document.
            mvp.InitializeWorkplane(null, Orchestrator.VisitorFactory.GenerateDrawVisitor(mvp, theApp.Document.Construction.Sections), null);
            
            mvp.MVP_DrawNames = false;
            mvp.MVP_Mode = MVP_MODE.MODE_NONE;
            m_modelWorkplaneList.Add(mvp);
            m_requestManager.RegisterTo(mvp);

            // Hooked last, so a workplane is only unhooked after it was fully registered.
            mvp.Disposed += new EventHandler(OnObserverDisposed);
		}

        /// <summary>
        /// Any projection not matched, including the 3D one, is treated as XY.
        /// </summary>
        private PLANE_TYPE MVP2StructPlane(GRIDPLANE_PROJECTION plane)
        {
            if (plane == GRIDPLANE_PROJECTION.XY) return PLANE_TYPE.planZ;
            if (plane == GRIDPLANE_PROJECTION.XZ) return PLANE_TYPE.planY;
            if (plane == GRIDPLANE_PROJECTION.YZ) return PLANE_TYPE.planX;
            return PLANE_TYPE.planZ;
        }

        #region MANEJO INFORMER

        
        Informer Informer
        {
            get
            {
                return (theApp.Document.Construction as Construction).Informer;
            }
        }

        #endregion

        /// <summary>
        /// Points one workplane at a grid plane and syncs the 3D views so they show that plane as
        /// the selection plane.
        /// </summary>
        private void ShowSpecialized(IModelWorkplane mvp, string gridName, GRIDPLANE_PROJECTION plane, int z)
        {
            PLANE_TYPE type = this.MVP2StructPlane(plane);

            BuildingGrid.planes.Plane p1 = Informer.GetGridSpecialPlane(gridName, type, z);

            Vector s = new Vector();
            Double[] dd = new Double[3];

            // If the plane has no first line or normal, the failure is swallowed and the zero
            // vector and zero array stay, giving a degenerate move plane.
            try
            {
                s = GeomTransformations.Transformer.IPoint_2_Vector(((Line)p1.getLineN(0, 0)).SNode);
                dd = p1.getNormalizedNormal();
            }
            catch (Exception )
            {
            }

            BuildingMath.Math.Geometry3D.Plane plane1 = new BuildingMath.Math.Geometry3D.Plane(new Vector3F((float)dd[0], (float)dd[1], (float)dd[2]), new Vector3F((float)s.X, (float)s.Y, (float)s.Z));

            VisitorBase vis = (VisitorBase) mvp.ModelVisitor;
            IProjectionInfoContainer container = null;
            if (vis is IProjectionInfoContainer)
            {
                container = vis as IProjectionInfoContainer;
                container.ShowTemporarySupports = this.m_requestManager.ShowTempSupports;
                container.ShowLocalAxes = this.m_requestManager.ShowLocalAxis;
                container.ShowGridLines = this.m_requestManager.ShowGridLines;
                container.SetVisibility(gridName, plane, z);
                container.SectionList = theApp.Document.Construction.Sections;
            }
            else
            {
                // Views whose visitor does not carry projection info cannot be specialised.
                throw new Exception("Invalid visitor object");
            }

            bool toSyncronize = false;
            IProjectionInfoContainer visitor;
            foreach (IModelWorkplane w in m_modelWorkplaneList)
            {
                visitor = w.ModelVisitor as IProjectionInfoContainer;
                // Cleared on every workplane, including this one, so a selection plane exists only
                // in other 3D views while a 2D plane is shown.
                visitor.SetSelectionPlane(null);
                if (w != mvp)
                {
                    if (plane != GRIDPLANE_PROJECTION.NONE)
                    {
                        if (visitor.ViewPlane == GRIDPLANE_PROJECTION.NONE)
                        {
                            visitor.SetSelectionPlane(p1);
                            toSyncronize = true;
                        }
                    }
                }
            }

            mvp.MovePlane = plane1;
            PlaneFilterManager filter;
            if (plane == GRIDPLANE_PROJECTION.NONE)
            {
                filter = new PlaneFilterManager(theApp.Document.Construction as BuildingApp.Construction, gridName);
            }
            else
            {
                filter = new PlaneFilterManager(theApp.Document.Construction as BuildingApp.Construction, gridName, type, z);
            }

            filter.Build();
            mvp.SetGeometrySource(filter.GetFilteredBuilding() as IVisitorHost);

            // When another 3D view got a selection plane every workplane is repainted, not just
            // this one.
            if (!toSyncronize)
            {
                mvp.Refresh_Now();
            }
            else
            {
                NotifyModifiedWorkplanes();
            }
        }

        internal void NotifyModifiedWorkplanes()
        {
            foreach (IModelWorkplane mvp in m_modelWorkplaneList)
            {
                mvp.Refresh_Now();
            }
        }


        /// <summary>
        /// Rebuilds the unfiltered model geometry once and hands it to every workplane, the active
        /// one last.
        /// </summary>
        internal void UpdateModelWorkPlanes(bool reinitialize)
        {
            PlaneFilterManager filter = new PlaneFilterManager(theApp.Document.Construction as BuildingApp.Construction);

            filter.Build();
            foreach (IModelWorkplane mvp in m_modelWorkplaneList)
            {
                if (mvp != m_active_mvp)
                {
                    // Reinitialize (true only on open) also zooms each view to fit.
                    mvp.SetNewGeometrySource(filter.GetFilteredBuilding(), reinitialize);
                    if (reinitialize)
                    {
                        mvp.ZoomFit();
                    }
                }
            }

            if (m_active_mvp != null)
            {
                m_active_mvp.SetNewGeometrySource(filter.GetFilteredBuilding(), reinitialize);
                if (reinitialize)
                {
                    m_active_mvp.ZoomFit();
                }
            }
        }

        internal RequestManager RequestManager
        {
            set
            {
                m_requestManager = value;
                // Each assignment adds the handlers again, so setting this twice doubles every
                // update.
                m_requestManager.UpdateViewAsked += new UpdateViewHadler(m_requestManager_UpdateViewAsked);
                m_requestManager.RefreshNeeded += new EventHandler(m_requestManager_RefreshNeeded);
                
            }
        }

        private void m_requestManager_RefreshNeeded(object sender, EventArgs e)
        {
            NotifyModifiedWorkplanes();
        }

        private void m_requestManager_UpdateViewAsked(object sender, UpdateViewEventArgs args)
        {
            ShowSpecialized(args.view, args.info.gridName, args.info.projection, args.info.level);
        }

        public BuildingApp.BuildingApplication TheApp
        {
            get
            {
                return theApp;
            }
            set
            {
                theApp = value;
            }
        }

        /// <summary>
        /// Assumes every workplane visitor carries projection info; one that does not will throw.
        /// </summary>
        internal void SetVisitorsLoud(bool set)
        {
            IProjectionInfoContainer visitor;
            foreach (IModelWorkplane w in m_modelWorkplaneList)
            {
                visitor = w.ModelVisitor as IProjectionInfoContainer;
                visitor.Loud = set;
            }
        }

        /// <summary>
        /// Only visitors that hold configuration colours reload them, then all workplanes repaint.
        /// </summary>
        internal void ListenToColorChanges()
        {
            foreach (IModelWorkplane w in m_modelWorkplaneList)
            {
                if (w.ModelVisitor is IConfigurationColorsContainer)
                {
                    (w.ModelVisitor as IConfigurationColorsContainer).ReloadColors();
                }
            }
            NotifyModifiedWorkplanes();
        }

        #endregion
    }
}
