namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a steel column, opened modally by its caller.
    /// </summary>
    public interface ISteelColumnForm : PassiveView.StructuralForms.ISteelColumnVco, IApplicationForm
    {
    }
}
