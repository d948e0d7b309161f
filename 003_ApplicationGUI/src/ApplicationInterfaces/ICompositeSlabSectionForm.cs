namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a composite slab section, opened modally by its caller.
    /// </summary>
    public interface ICompositeSlabSectionForm : PassiveView.ApplicationManagement.Section.ICompositeSlabSectionVco, ISectionForm
    {
    }
}
