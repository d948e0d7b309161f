namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a slab, opened modally by its caller.
    /// </summary>
    public interface ISlabForm : PassiveView.StructuralForms.ISlabVco, IApplicationForm
    {
    }
}
