namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a shear wall, opened modally by its caller.
    /// </summary>
    public interface IWallForm : PassiveView.StructuralForms.IWallVco, IApplicationForm
    {
    }
}
