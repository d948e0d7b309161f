namespace SupervisingController.ApplicationManagement.Section
{
    /// <summary>
    /// Presenter of the shear wall section form.
    /// </summary>
    public interface IShearWallSectionPresenter : ISectionPresenter
    {
    }
}
