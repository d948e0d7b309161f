namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// A view that the TaskManager navigates: the main view, or a child view of it.
    /// </summary>
    public interface IView
    {
    }
}
