/*
 * Declares the delegate for the workplane's mirror toggle request.
 */
using BasicOperations;

namespace PassiveView.Workplane {
    public delegate void IsMirrorChangedHandler(object obj, IsMirrorChangedArgs args);
}
