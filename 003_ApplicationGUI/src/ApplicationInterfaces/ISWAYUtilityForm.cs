namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the sway utility, opened modally by its caller.
    /// </summary>
    public interface ISWAYUtilityForm : PassiveView.Utilities.ISWAYUtilityVco, IApplicationForm
    {
    }
}
