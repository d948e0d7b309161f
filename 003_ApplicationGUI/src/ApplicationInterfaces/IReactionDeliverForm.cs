namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives the delivery of reactions, opened modally by its caller.
    /// </summary>
    public interface IReactionDeliverForm : PassiveView.Utilities.IReactionDeliverVco, IApplicationForm
    {
    }
}
