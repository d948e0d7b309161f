namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the results chart, opened modally by its caller.
    /// </summary>
    public interface IResultsForm : PassiveView.Controls.IResultsVco, IApplicationForm
    {
    }
}
