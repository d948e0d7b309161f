namespace SupervisingController.ApplicationManagement.Section
{
    /// <summary>
    /// Presenter of the base element (footing) section form.
    /// </summary>
    public interface IBaseSectionPresenter : ISectionPresenter
    {
    }
}
