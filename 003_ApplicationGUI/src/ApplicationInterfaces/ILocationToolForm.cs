namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the location tool, opened modally by its caller.
    /// </summary>
    public interface ILocationToolForm : PassiveView.Utilities.ILocationToolVco, IApplicationForm
    {
    }
}
