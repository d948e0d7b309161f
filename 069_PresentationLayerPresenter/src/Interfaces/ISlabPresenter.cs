namespace SupervisingController.ApplicationManagement.Structural
{
    /// <summary>
    /// Presenter of a slab's form.
    /// </summary>
    public interface ISlabPresenter : IStructuralPresenter
    {
    }
}
