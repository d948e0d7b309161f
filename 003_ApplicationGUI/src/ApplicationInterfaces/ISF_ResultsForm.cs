namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the shallow foundation results, opened modally by its caller.
    /// </summary>
    public interface ISF_ResultsForm : PassiveView.Results.ISF_ResultsVco, IApplicationForm
    {
    }
}
