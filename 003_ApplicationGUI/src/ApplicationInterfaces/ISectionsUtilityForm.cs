namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the sections utility, opened modally by its caller.
    /// </summary>
    public interface ISectionsUtilityForm : PassiveView.Utilities.ISectionsUtilityVco, IApplicationForm
    {
    }
}
