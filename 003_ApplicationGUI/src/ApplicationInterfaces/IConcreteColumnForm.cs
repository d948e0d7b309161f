namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a concrete column, opened modally by its caller.
    /// </summary>
    public interface IConcreteColumnForm : PassiveView.StructuralForms.IConcreteColumnVco, IApplicationForm
    {
    }
}
