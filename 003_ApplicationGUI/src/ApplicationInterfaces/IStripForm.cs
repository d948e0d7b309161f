namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a strip, opened modally by its caller.
    /// </summary>
    public interface IStripForm : PassiveView.StructuralForms.IStripVco, IApplicationForm
    {
    }
}
