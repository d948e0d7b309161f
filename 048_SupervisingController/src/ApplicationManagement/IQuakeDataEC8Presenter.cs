namespace SupervisingController.ApplicationManagement
{
    /// <summary>
    /// Presenter of the EC8 seismic data (IQuakeDataEC8Vco); IQuakePresenter joins it with the others on one QuakeData source.
    /// Callers reach it only through IQuakePresenter, so it adds no members.
    /// </summary>
    public interface IQuakeDataEC8Presenter
    {
    }
}
