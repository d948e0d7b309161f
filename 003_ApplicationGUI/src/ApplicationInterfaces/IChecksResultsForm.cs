namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the checks results, opened modally by its caller.
    /// </summary>
    public interface IChecksResultsForm : PassiveView.Results.IChecksResultsVco, IApplicationForm
    {
    }
}
