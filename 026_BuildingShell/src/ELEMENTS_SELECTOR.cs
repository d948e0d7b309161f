namespace BuildingShell
{
    /// <summary>
    /// Which kinds of element PlaneFilterManager.Build gathers on a plane; All takes every kind.
    /// </summary>
    public enum ELEMENTS_SELECTOR
    {
        All,
        Beams,
        Columns_Braces,
        Supports
    }
}
