namespace SupervisingController.ApplicationManagement.Material
{
    /// <summary>
    /// Presenter of the concrete material form.
    /// </summary>
    public interface IMaterialConcretePresenter : IMaterialPresenter
    {
    }
}
