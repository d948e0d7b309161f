namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a concrete beam, opened modally by its caller.
    /// </summary>
    public interface IConcreteBeamForm : PassiveView.StructuralForms.IConcreteBeamVco, IApplicationForm
    {
    }
}
