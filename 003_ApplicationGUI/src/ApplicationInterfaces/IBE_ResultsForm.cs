namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the base element results, opened modally by its caller.
    /// </summary>
    public interface IBE_ResultsForm : PassiveView.Results.IBE_ResultsVco, IApplicationForm
    {
    }
}
