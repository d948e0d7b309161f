namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the connectors (studs) utility, opened modally by its caller.
    /// </summary>
    public interface IStudUtilityForm : PassiveView.Utilities.IStudUtilityVco, IApplicationForm
    {
    }
}
