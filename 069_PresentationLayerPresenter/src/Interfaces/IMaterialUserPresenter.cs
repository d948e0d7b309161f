namespace SupervisingController.ApplicationManagement.Material
{
    /// <summary>
    /// Presenter of the user material form.
    /// </summary>
    public interface IMaterialUserPresenter : IMaterialPresenter
    {
    }
}
