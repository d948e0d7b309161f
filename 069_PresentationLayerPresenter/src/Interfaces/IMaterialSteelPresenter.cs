namespace SupervisingController.ApplicationManagement.Material
{
    /// <summary>
    /// Presenter of the steel material form.
    /// </summary>
    public interface IMaterialSteelPresenter : IMaterialPresenter
    {
    }
}
