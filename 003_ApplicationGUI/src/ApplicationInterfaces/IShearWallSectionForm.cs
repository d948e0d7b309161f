namespace ApplicationGUI
{
    /// <summary>
    /// The window through which the presenter drives a shear wall section, opened modally by its caller.
    /// </summary>
    public interface IShearWallSectionForm : PassiveView.ApplicationManagement.Section.IShearWallSectionVco, ISectionForm
    {
    }
}
