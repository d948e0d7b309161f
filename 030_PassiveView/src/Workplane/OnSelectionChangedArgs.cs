/*
 * Declares delegates for requests to show or hide overlays and element groups in the workplane.
 */
using BasicOperations;
using PassiveView.Workplane;

namespace PassiveView.Workplane {
    public delegate void ShowHideChangedHandler(object obj, ShowHideChangedArgs args);
    public delegate void ShowHideElementsChangedHandler(object obj, ShowHideElementsChangedArgs args);
}
