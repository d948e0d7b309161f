namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a plate (deck) section, opened modally by its caller.
    /// </summary>
    public interface IPlateSectionForm : PassiveView.ApplicationManagement.Section.IPlateSectionVco, ISectionForm
    {
    }
}
