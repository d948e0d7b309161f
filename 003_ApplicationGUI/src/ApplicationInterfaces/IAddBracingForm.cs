namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the addition of bracings, opened modally by its caller.
    /// </summary>
    public interface IAddBracingForm : PassiveView.StructuralForms.IAddBracingVco, IApplicationForm
    {
    }
}
