namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a steel beam, opened modally by its caller.
    /// </summary>
    public interface ISteelBeamForm : PassiveView.StructuralForms.ISteelBeamVco, IApplicationForm
    {
    }
}
