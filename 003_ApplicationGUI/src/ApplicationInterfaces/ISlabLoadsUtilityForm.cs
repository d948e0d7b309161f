namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the slab loads utility, opened modally by its caller.
    /// </summary>
    public interface ISlabLoadsUtilityForm : PassiveView.Utilities.ISlabLoadsUtilityVco, IApplicationForm
    {
    }
}
