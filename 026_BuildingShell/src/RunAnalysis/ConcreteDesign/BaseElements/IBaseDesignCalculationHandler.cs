using BuildingKernel;

namespace BuildingShell.RunAnalysis.ConcreteDesign.BaseElements
{
    /// <summary>
    /// The base element design run as its result facade sees it: whether an element's results are current and which file holds them.
    /// </summary>
    public interface IBaseDesignCalculationHandler
    {
        bool ResultsAreCurrent(ModelComponent comp, bool silent);

        string GetOutputFileName(ModelComponent comp);
    }
}
