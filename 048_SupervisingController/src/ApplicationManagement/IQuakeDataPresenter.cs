namespace SupervisingController.ApplicationManagement
{
    /// <summary>
    /// Presenter of the seismic data common to every regulation (IQuakeVco); IQuakePresenter joins it with the others on one QuakeData source.
    /// Callers reach it only through IQuakePresenter, so it adds no members.
    /// </summary>
    public interface IQuakeDataPresenter
    {
    }
}
