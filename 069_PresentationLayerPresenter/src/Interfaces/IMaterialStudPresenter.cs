namespace SupervisingController.ApplicationManagement.Material
{
    /// <summary>
    /// Presenter of the stud material form.
    /// </summary>
    public interface IMaterialStudPresenter : IMaterialPresenter
    {
    }
}
