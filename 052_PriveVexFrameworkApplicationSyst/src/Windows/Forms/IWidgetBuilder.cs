namespace PriveVex.Windows.Forms
{
    /// <summary>
    /// Builds the widgets (bars, bar items, dock panels) that a view's description asks for; a
    /// controller keeps the one that built its view until the view closes.
    /// </summary>
    public interface IWidgetBuilder
    {
    }
}
