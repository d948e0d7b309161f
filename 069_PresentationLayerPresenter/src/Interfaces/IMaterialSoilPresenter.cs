namespace SupervisingController.ApplicationManagement.Material
{
    /// <summary>
    /// Presenter of the soil material form.
    /// </summary>
    public interface IMaterialSoilPresenter : IMaterialPresenter
    {
    }
}
