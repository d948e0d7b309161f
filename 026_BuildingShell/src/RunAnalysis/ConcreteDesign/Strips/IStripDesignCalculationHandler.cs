using BuildingKernel;

namespace BuildingShell.RunAnalysis.ConcreteDesign.Strips
{
    /// <summary>
    /// The strip foundation design run as its result facade sees it: whether a strip's results are current and which file holds them.
    /// </summary>
    public interface IStripDesignCalculationHandler
    {
        bool ResultsAreCurrent(ModelComponent comp, bool silent);

        string GetOutputFileName(ModelComponent comp);
    }
}
