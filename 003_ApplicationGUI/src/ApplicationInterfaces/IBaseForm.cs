namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a base element, opened modally by its caller.
    /// </summary>
    public interface IBaseForm : PassiveView.StructuralForms.IBaseVco, IApplicationForm
    {
    }
}
