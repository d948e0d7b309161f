using System.Collections.Generic;
using BuildingKernel;

namespace BuildingShell.Run
{
    /// <summary>
    /// A composite element run (EC4 beams or slabs): runs the solver over the elements of the
    /// construction and tells, per element, where its results are and whether they are current.
    /// </summary>
    public interface ICalculationHandler
    {
        bool Run();

        /// <summary>
        /// Runs with the run relations given by the user (element name to the name of the element
        /// whose results it takes); proposed_dict is what ProposeRunRelations offered.
        /// </summary>
        bool RunForced(IDictionary<string, string> dict, IDictionary<string, string> proposed_dict);

        IDictionary<string, string> ProposeRunRelations();

        bool ResultsAreCurrent(ModelComponent comp, bool silent);

        string GetRunName(ModelComponent comp);

        string GetResFileName(ModelComponent comp);

        string GetOutputFileName(ModelComponent comp);
    }
}
