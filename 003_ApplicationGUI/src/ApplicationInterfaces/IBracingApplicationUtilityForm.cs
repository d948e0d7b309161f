namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the bracing application utility, opened modally by its caller.
    /// </summary>
    public interface IBracingApplicationUtilityForm : PassiveView.Utilities.IBracingApplicationUtilityVco, IApplicationForm
    {
    }
}
