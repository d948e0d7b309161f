namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the eccentricities utility, opened modally by its caller.
    /// </summary>
    public interface IEccentricityUtilityForm : PassiveView.Utilities.IEccentricitiesUtilityVco, IApplicationForm
    {
    }
}
