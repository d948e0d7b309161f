namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the supports utility, opened modally by its caller.
    /// </summary>
    public interface ISupportUtilityForm : PassiveView.Utilities.ISupportUtilityVco, IApplicationForm
    {
    }
}
