namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the report options, opened modally by its caller.
    /// </summary>
    public interface IReportsOptionsForm : PassiveView.Reports.IReportsOptionsVco, IApplicationForm
    {
    }
}
