namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a support, opened modally by its caller.
    /// </summary>
    public interface ISupportForm : PassiveView.StructuralForms.ISupportVco, IApplicationForm
    {
    }
}
