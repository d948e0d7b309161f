namespace SupervisingController.ApplicationManagement.Material
{
    /// <summary>
    /// Presenter of the reinforcement material form.
    /// </summary>
    public interface IMaterialReinforcementPresenter : IMaterialPresenter
    {
    }
}
