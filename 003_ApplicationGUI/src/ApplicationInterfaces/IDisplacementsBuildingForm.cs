namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the displacements of the building, opened modally by its caller.
    /// </summary>
    public interface IDisplacementsBuildingForm : PassiveView.Results.IDisplacementsBuildingVco, IApplicationForm
    {
    }
}
