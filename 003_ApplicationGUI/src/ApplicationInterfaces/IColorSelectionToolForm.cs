namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the colour selection tool, opened modally by its caller.
    /// </summary>
    public interface IColorSelectionToolForm : PassiveView.Tools.IColorSelectionVco, IApplicationForm
    {
    }
}
