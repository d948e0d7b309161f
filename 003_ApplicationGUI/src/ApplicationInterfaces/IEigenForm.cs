namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the eigen modes, opened modally by its caller.
    /// </summary>
    public interface IEigenForm : PassiveView.Results.IEigenVco, IApplicationForm
    {
    }
}
