namespace MVPVisitors.mvpVisitor
{
    /// <summary>
    /// Marks a visitor whose drawing depends on the loads; BuildingMediator finds it by this
    /// interface name to redraw after a load change.
    /// </summary>
    public interface ILoadSensitiveVisitor
    {
    }
}
