namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the wall reinforcements utility, opened modally by its caller.
    /// </summary>
    public interface IWallReinforcementsUtilityForm : PassiveView.Utilities.IWallReinforcementsUtilityVco, IApplicationForm
    {
    }
}
