namespace SupervisingController.ApplicationManagement.Section
{
    /// <summary>
    /// Presenter of the concrete beam section form.
    /// </summary>
    public interface IConcreteBeamSectionPresenter : ISectionPresenter
    {
    }
}
