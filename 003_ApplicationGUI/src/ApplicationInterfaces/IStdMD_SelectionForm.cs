namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the selection for member design, opened modally by its caller.
    /// </summary>
    public interface IStdMD_SelectionForm : PassiveView.Utilities.IStdMD_SelectionVco, IApplicationForm
    {
    }
}
