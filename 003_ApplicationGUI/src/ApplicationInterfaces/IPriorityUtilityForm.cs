namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the priority utility, opened modally by its caller.
    /// </summary>
    public interface IPriorityUtilityForm : PassiveView.Utilities.IPriorityUtilityVco, IApplicationForm
    {
    }
}
