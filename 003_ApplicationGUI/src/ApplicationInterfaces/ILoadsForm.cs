namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the loading cases, opened modally by its caller.
    /// </summary>
    public interface ILoadsForm : PassiveView.StructuralForms.ILoadsVco, IApplicationForm
    {
    }
}
