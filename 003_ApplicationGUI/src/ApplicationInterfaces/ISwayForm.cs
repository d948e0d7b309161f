namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the sway results, opened modally by its caller.
    /// </summary>
    public interface ISwayForm : PassiveView.Results.ISwayVco, IApplicationForm
    {
    }
}
