/*
 * Converts a beam load on a line into edge-equivalent forces by passing the generator the load's
 * position, its extent or intensity, and a mapped direction. The overload is picked by the load's
 * type. Temperature loads give a default result without reading the line or the load.
 */
using BasicOperations;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingGeometry;
using Tool_EdgeReactionCalculation;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    public static class EdgeReactionsCalculator
    {
        public static BeamEdgeEquivalentForces GetReactionResult( ILine line, DistributedLoad load )
        {
            // The loaded stretch runs from Position.X to Position.X + Length, so position 2 with
            // length 3 gives 2 to 5. Height1 and Height2 follow as the two end values.
            return EdgeEquivalentForceGenerator.GetDistributedForce_EdgeEquivalentResult(line, load.Position.X, load.Position.X + load.Length, load.Height1, load.Height2, dir2dir( load.Direction ) );
        }

        /// <summary>
        /// Any direction other than X, Y or Z is treated as X.
        /// </summary>
        private static DIR_ENUM dir2dir(DIRECTION dIRECTION) {

            switch (dIRECTION)  {
                case DIRECTION.X: 
                    return DIR_ENUM.X;
                case DIRECTION.Y:
                    return DIR_ENUM.Y;
                case DIRECTION.Z:
                    return DIR_ENUM.Z;
            }
            return DIR_ENUM.X;
        }

        public static BeamEdgeEquivalentForces GetReactionResult(ILine line, ConcentratedLoadBase load) {
            // A ConcentratedForce is sent as FORCE, and any other concentrated load as MOMENT.
            return EdgeEquivalentForceGenerator.GetConcentrated_EdgeEquivalentResult(line, load.Position.X, load.Intensity,
                dir2dir(load.Direction), load is ConcentratedForce ? CONC_TYPE.FORCE : CONC_TYPE.MOMENT);
        }

        public static BeamEdgeEquivalentForces GetReactionResult(ILine line, TemperatureLoad load) {
            return new BeamEdgeEquivalentForces();
        }
    }
}
