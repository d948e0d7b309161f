namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the concrete column results, opened modally by its caller.
    /// </summary>
    public interface ICC_ResultsForm : PassiveView.Results.ICC_ResultsVco, IApplicationForm
    {
    }
}
