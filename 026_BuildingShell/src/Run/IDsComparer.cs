namespace BuildingShell.Run
{
    /// <summary>
    /// Reads a composite calculation's input DataSet and tells whether another input DataSet
    /// would give the same results, so that results already on disk can be reused.
    /// </summary>
    public interface IDsComparer
    {
        string GetResPath();

        string GetResBeamName();

        bool EqualsTo(object obj);
    }
}
