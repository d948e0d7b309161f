namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a base element section, opened modally by its caller.
    /// </summary>
    public interface IBaseSectionForm : PassiveView.ApplicationManagement.Section.IBaseSectionVco, ISectionForm
    {
    }
}
