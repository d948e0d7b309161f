namespace SupervisingController.ApplicationManagement.Material
{
    /// <summary>
    /// Presenter of the steel sheet material form.
    /// </summary>
    public interface IMaterialSheetPresenter : IMaterialPresenter
    {
    }
}
