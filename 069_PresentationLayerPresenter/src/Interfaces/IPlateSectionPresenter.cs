namespace SupervisingController.ApplicationManagement.Section
{
    /// <summary>
    /// Presenter of the plate section form.
    /// </summary>
    public interface IPlateSectionPresenter : ISectionPresenter
    {
    }
}
