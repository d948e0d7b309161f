namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the strips utility, opened modally by its caller.
    /// </summary>
    public interface IStripUtilityForm : PassiveView.Utilities.IStripUtilityVco, IApplicationForm
    {
    }
}
