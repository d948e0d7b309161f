/*
 * Declares the two delegates for the workplane's drawing load and save requests.
 */
namespace PassiveView.Workplane {
    public delegate void DWG_Handler(object obj, DWG_Args args);
    public delegate void DWG_Save_Handler(object obj, DWG_Save_Args args);
}
