using BuildingKernel;

namespace BuildingShell.RunAnalysis.ConcreteDesign.Walls
{
    /// <summary>
    /// The shear wall design run as its result facade sees it: whether a wall's results are current and which file holds them.
    /// </summary>
    public interface IShearWallDesignCalculationHandler
    {
        bool ResultsAreCurrent(ModelComponent comp, bool silent);

        string GetOutputFileName(ModelComponent comp);
    }
}
