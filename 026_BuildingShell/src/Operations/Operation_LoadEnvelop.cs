/*
 * Adds up the Height1 values of the distributed loads found in a linear element's loading cases of
 * one load type.
 */
using BuildingGeometry;
using BuildingMath.Math.Geometry3D;
using BasicOperations;
using BuildingKernel;
using BuildingGrid.planes;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingStruct;

namespace BuildingShell.Operations
{
    public static class Operation_LoadEnvelop
    {
        /// <summary>
        /// Only G and Q are summed; any other type, or an element with no matching cases, returns
        /// 0. For example, two G cases with loads 2 and 3 give 5.
        /// </summary>
        public static double GetLoadSum(LinearElement elem, BasicEnums.LOAD_TYPE loadType)
        {
            double sum = 0;
            foreach (LinearLoadingCase lc in elem.LoadingCases.GetChildren())
            {
                if (lc.LoadType == loadType)
                    if (loadType == BasicEnums.LOAD_TYPE.G || loadType == BasicEnums.LOAD_TYPE.Q)
                    {
                        foreach (DistributedLoad dl in lc.Distributed.GetChildren())
                        {
                            sum += dl.Height1;
                        }
                    }
            }
                
            return sum;
        }
    }
}
