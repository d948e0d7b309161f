namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the snap settings, opened modally by its caller.
    /// </summary>
    public interface ISnapForm : PassiveView.Snap.ISnapVco, IApplicationForm
    {
    }
}
