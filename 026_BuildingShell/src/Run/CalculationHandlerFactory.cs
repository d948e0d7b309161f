using BasicOperations;
using BuildingApp;
using BuildingKernel;
using BuildingShell.RunAnalysis.MD;
using BuildingShell.RunAnalysis.MD.StandAlone;
using BuildingStruct;

namespace BuildingShell.Run
{
    /// <summary>
    /// Hands out the calculation handler of each run: the EC4 composite slab and beam runs and the
    /// stand-alone member design run.
    /// </summary>
    public static class CalculationHandlerFactory
    {
        public static ICalculationHandler GetCSCalculationHandler(Construction construction, IRequestManager rm)
        {
            return new EC4CompositeSlabCalculationHandler(construction, rm);
        }

        public static ICalculationHandler GetCBCalculationHandler(Construction construction, IRequestManager rm)
        {
            return new EC4CompositeBeamCalculationHandler(construction, rm);
        }

        public static IStandAloneMDCalculationHandler GetStdMD_CalculationHandler(Construction construction, IRequestManager rm)
        {
            return new StandAloneMemberDesignCalculationHandler(construction, rm);
        }

        /// <summary>
        /// The EC4 handler whose results the component has: composite beams and composite slabs;
        /// null for any other component.
        /// </summary>
        public static ICalculationHandler GetCalculationHandler(ModelComponent component, Construction construction, IRequestManager rm)
        {
            if (component is CompositeBeam)
                return GetCBCalculationHandler(construction, rm);
            if (component is CompositeSlab)
                return GetCSCalculationHandler(construction, rm);
            return null;
        }
    }
}
