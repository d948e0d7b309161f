namespace SupervisingController.ApplicationManagement.Section
{
    /// <summary>
    /// Presenter of the composite slab section form.
    /// </summary>
    public interface ICompositeSlabSectionPresenter : ISectionPresenter
    {
    }
}
