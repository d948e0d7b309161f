namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the composite beam relations, opened modally by its caller.
    /// </summary>
    public interface ICBRelationForm : PassiveView.Utilities.ICBRelationVco, IApplicationForm
    {
    }
}
