namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the wind utility, opened modally by its caller.
    /// </summary>
    public interface IWindUtilityForm : PassiveView.Utilities.IWindUtilityVco, IApplicationForm
    {
    }
}
