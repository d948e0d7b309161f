using BuildingKernel;

namespace BuildingShell.RunAnalysis.ConcreteDesign.CC
{
    /// <summary>
    /// The concrete column design run as its result facade sees it: whether a column's results are current and which file holds them.
    /// </summary>
    public interface ICC_DesignCalculationHandler
    {
        bool ResultsAreCurrent(ModelComponent comp, bool silent);

        string GetOutputFileName(ModelComponent comp);
    }
}
