namespace MVPVisitors.mvpVisitor
{
    /// <summary>
    /// Marks the visitor of the normal display; BuildingMediator finds it by this interface name.
    /// </summary>
    public interface INormalDisplayVisitor
    {
    }
}
