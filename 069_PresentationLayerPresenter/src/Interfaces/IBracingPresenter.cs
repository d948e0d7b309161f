namespace SupervisingController.ApplicationManagement.Structural
{
    /// <summary>
    /// Presenter of a bracing's form.
    /// </summary>
    public interface IBracingPresenter : IStructuralPresenter
    {
    }
}
