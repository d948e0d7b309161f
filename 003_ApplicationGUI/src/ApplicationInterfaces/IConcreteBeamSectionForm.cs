namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a concrete beam section, opened modally by its caller.
    /// </summary>
    public interface IConcreteBeamSectionForm : PassiveView.ApplicationManagement.Section.IConcreteBeamSectionVco, ISectionForm
    {
    }
}
