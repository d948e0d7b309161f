namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the shear wall results, opened modally by its caller.
    /// </summary>
    public interface IShearWall_ResultsForm : PassiveView.Results.IShearWall_ResultsVco, IApplicationForm
    {
    }
}
