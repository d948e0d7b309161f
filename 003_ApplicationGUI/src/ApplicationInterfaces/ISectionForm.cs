namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a section; AcceptChanges tells after ShowDialog whether the edits are kept, opened modally by its caller.
    /// </summary>
    public interface ISectionForm : PassiveView.ApplicationManagement.Section.ISectionVco, IApplicationForm
    {
    }
}
