namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the units, opened modally by its caller.
    /// </summary>
    public interface IUnitsForm : PassiveView.Tools.IUnitsVco, IApplicationForm
    {
    }
}
