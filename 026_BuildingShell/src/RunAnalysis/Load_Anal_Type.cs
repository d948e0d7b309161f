namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// The kind an analysis load (AnalLoad) is given. No caller names a value.
    /// </summary>
    enum Load_Anal_Type
    {
    }
}
