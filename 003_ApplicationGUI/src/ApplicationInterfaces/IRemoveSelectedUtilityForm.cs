namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the removal of selected elements, opened modally by its caller.
    /// </summary>
    public interface IRemoveSelectedUtilityForm : PassiveView.Utilities.IRemoveSelectedUtilityVco, IApplicationForm
    {
    }
}
