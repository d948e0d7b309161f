namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a bracing, opened modally by its caller.
    /// </summary>
    public interface IBracingForm : PassiveView.StructuralForms.IBracingVco, IApplicationForm
    {
    }
}
