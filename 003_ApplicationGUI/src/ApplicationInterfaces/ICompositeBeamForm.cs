namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a composite beam, opened modally by its caller.
    /// </summary>
    public interface ICompositeBeamForm : PassiveView.StructuralForms.ICompositeBeamVco, IApplicationForm
    {
    }
}
