/*
 * Declares the interactive 3D workplane. It takes a geometry source, draws it, handles camera and
 * visibility controls, and reads and writes drawing files. The interaction mode chosen through
 * MVP_MODE decides which of its request events the user's mouse actions produce. Those include
 * point, line, move, extend and remove requests. The workplane raises each one with a dedicated
 * MVP_*EventArgs type and leaves the model change to the subscriber. Selection and geometry-source
 * changes are announced the same way.
 */
using System.Collections;
using System.Collections.Generic;
using BasicOperations;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath.Math.Geometry3D;
using BuildingMath.Math;

namespace PassiveView.Workplane {
    /// <summary>
    /// Each delegate binds one MVP_*EventArgs type to the matching event on IModelWorkplane.
    /// </summary>
    public delegate void OnPointListRequestedHandler(object obj, MVP_PointListRequestEventArgs args);
    public delegate void OnLineRequestedHandler(object obj, MVP_LineRequestEventArgs args);
    public delegate void OnExtendElementRequestedHandler(object obj, MVP_ExtendElementRequestEventArgs args);
    public delegate void OnExtendedMoveRequestedHandler(object obj, MVP_ExtendedMoveRequestEventArgs args);
    public delegate void OnPointRequestedHandler(object obj, MVP_PointRequestEventArgs args);
    public delegate void OnAutocadUpdatedHandler(object obj, MVP_AutocadUpdatedEventArgs args);
    public delegate void OnMoveElementRequestedHandler(object obj, MVP_MoveElementRequestEventArgs args);
    public delegate void OnRemoveElementRequestedHandler(object obj, MVP_RemoveElementRequestEventArgs args);
    public delegate void OnSelectionChangedHandler(object obj, MVP_SelectionChangedEventArgs args);
    public delegate void OnGeometrySource_ChangedHandler(object obj, MVP_GeometrySourceChangedEventArgs args);
    public delegate void OnDrawLineChangedHandler(object obj, MVP_DrawLineChangedEventArgs args);
    public delegate void OnDrawNodeChangedHandler(object obj, MVP_DrawNodeChangedEventArgs args);
    /// <summary>
    /// The only delegate with plain EventArgs, used by OnUpdated.
    /// </summary>
    public delegate void OnUpdatedHandler(object obj, System.EventArgs args);

    /// <summary>
    /// Values are implicit, so MODE_REMOVE is 0 and is the default, not MODE_NONE, which is 13.
    /// </summary>
    public enum MVP_MODE {
        MODE_REMOVE,
        MODE_SELECT,
        MODE_MULTISEL,
        MODE_MOVE,
        MODE_SNAPMOVE,
        MODE_DRAWLINE,
        MODE_DRAWLINE_FORADDITION,
        MODE_DRAWFREELINE,
        MODE_DRAWPOINT,
        MODE_DRAWPOLYGON,
        MODE_FREECLICK,
        MODE_EXTEND,
        MODE_EXTENDEDMOVE,
        MODE_NONE,
        MODE_CUBE,
        MODE_MEASURE,
    }

    /// <summary>
    /// Gives a view access to its workplane without exposing the workplane members on the view
    /// itself.
    /// </summary>
    public interface IModelWorkplaneContainer {
        IModelWorkplane WorkPlane { get; }
    }

    /// <summary>
    /// Also an IObserver, so it can be notified through that interface in addition to the calls
    /// below.
    /// </summary>
    public interface IModelWorkplane : IObserver {
        object ModelVisitor { get; set; }

        /// <summary>
        /// Takes the geometry host together with two visitor objects; ModelVisitor can later be
        /// read or replaced.
        /// </summary>
        void InitializeWorkplane(IVisitorHost inData, object oglvisitor, object ogltxtvisitor);
        /// <summary>
        /// The overload with changeView lets the caller decide whether the view changes; the
        /// one-argument overload leaves that choice to the implementation.
        /// </summary>
        void SetNewGeometrySource(IVisitorHost inData, bool changeView);
        void SetNewGeometrySource(IVisitorHost inData);
        void SetGeometrySource(IVisitorHost inData);

        void DrawPointList(IList<Point> iList, string name, double level);
        object GetSelectedItem();
        void RescaleModel();
        void ZoomFit();

        bool DenyMouseActivity { set; }

        void MakePerspective();
        void MakeParallel();

        void TopView();
        void Rotate(Vector3D vector3D, double p);
        void FrontView();
        void SideView();
        void Invalidate();
        void IsoView();
        void ApplyVisibility(System.Type type, bool show);
        void ApplyVisibilityIfContainsAny(IList<string> ar, bool show);
        void ApplyVisibilityInGridLabels(bool show);
        void ApplyVisibilityInSectionLabels(bool show);
        /// <summary>
        /// Switching this mode changes which of the request events below user input produces.
        /// </summary>
        MVP_MODE MVP_Mode { get; set; }
        /// <summary>
        /// Returns an untyped ArrayList, while GetSelectedItem returns a single object.
        /// </summary>
        ArrayList GetSelectedItems();
        /// <summary>
        /// Reports success as a bool and takes a password for protected files.
        /// </summary>
        bool ReadAutodesk(ArrayList newEntities, string filename, string password);
        bool WriteAutodesk(string filename, string layername);
        void ManageAutocadEntities(ArrayList newEntities,bool create_grid);
        void RemoveAutocadEntities();
        /// <summary>
        /// Clears the selection, with the name saying without raising OnSelectionChanged; the
        /// contract does not enforce this.
        /// </summary>
        void ClearSelectionSilently();

        void RenderToImage(string file);

        bool MVP_DrawNames { get; set; }
        void ZoomFctr(double p);
        void Refresh_Now();
        Plane MovePlane { set; }
        void Select();
        
        // Events
        event OnPointListRequestedHandler OnPointListRequested;
        event OnLineRequestedHandler OnLineRequested;
        event OnExtendElementRequestedHandler OnExtendedElementRequested;
        event OnExtendedMoveRequestedHandler OnExtendedMoveRequested;
        event OnPointRequestedHandler OnPointRequested;
        event OnAutocadUpdatedHandler OnAutocadUpdated;
        event OnMoveElementRequestedHandler OnMoveElementRequested;
        event OnRemoveElementRequestedHandler OnRemoveElementRequested;
        event System.EventHandler Disposed;
        /// <summary>
        /// Shares OnSelectionChangedHandler with OnTempSelectionChanged, so one handler method can
        /// serve both.
        /// </summary>
        event OnSelectionChangedHandler OnSelectionChanged;
        event OnGeometrySource_ChangedHandler OnGeometrySource_Changed;
        event OnDrawLineChangedHandler OnDrawLineChanged;
        event OnDrawNodeChangedHandler OnDrawNodeChanged;
        event OnUpdatedHandler OnUpdated;
        event OnSelectionChangedHandler OnTempSelectionChanged;
        void ZoomRefresh();
        void DoLeaveActions();
        void SetVisibilityStatus(bool ok);
        void PanCamera();
        void ZoomFitCamera();
    }
}
