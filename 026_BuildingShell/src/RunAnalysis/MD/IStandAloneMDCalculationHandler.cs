using System.Collections.Generic;
using BuildingKernel;

namespace BuildingShell.RunAnalysis.MD
{
    /// <summary>
    /// The stand-alone member design run: runs a chosen list of beams and tells, per beam, under
    /// which name its results and reports are kept and whether they are current.
    /// </summary>
    public interface IStandAloneMDCalculationHandler
    {
        bool RunLimited(IList<string> run_list);

        bool ResultsAreCurrent(ModelComponent comp, bool silent);

        string GetRunName(ModelComponent comp);

        string GetReportsName(ModelComponent comp);
    }
}
