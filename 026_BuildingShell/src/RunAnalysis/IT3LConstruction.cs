using System.Collections.Generic;
using BuildingStaticAnalysis;

namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// The analysis model that T3LGenerator writes as the job's .t3l file. It is complete once
    /// IInstantCalculationHandler.ExportToInstant has succeeded.
    /// </summary>
    public interface IT3LConstruction
    {
        /// <summary>
        /// Nodes, storeys and their physical columns, bars (tblBeam), wall beams, wall bars and
        /// diaphragms; the same data set is saved as the job's i_data.xml.
        /// </summary>
        ConstructionDataSet Model { get; }

        /// <summary>
        /// Every bar of the model, those of Model.tblBeam first, then those of tblWallBeam, in
        /// table order.
        /// </summary>
        IList<T3LBar> Bars { get; }

        /// <summary>
        /// The supported nodes: node id to six restraint flags Ux Uy Uz Rx Ry Rz, '1' where the
        /// freedom is held ("111111" fixed, "111000" pinned).
        /// </summary>
        IDictionary<string, string> Restraints { get; }

        IList<T3LLoadCase> LoadCases { get; }

        bool UseAccidentalEccentricity { get; }
    }
}
