namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the summary of results, opened modally by its caller.
    /// </summary>
    public interface ISummaryResultsForm : PassiveView.Results.ISummaryResultsVco, IApplicationForm
    {
    }
}
