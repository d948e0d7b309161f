namespace SupervisingController.ApplicationManagement
{
    /// <summary>
    /// Presenter of the EAK2003 seismic data (IQuakeDataEAK2003Vco); IQuakePresenter joins it with the others on one QuakeData source.
    /// Callers reach it only through IQuakePresenter, so it adds no members.
    /// </summary>
    public interface IQuakeDataEAK2003Presenter
    {
    }
}
