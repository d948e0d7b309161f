// Stand-in for the maker's EC4CompositeProc program: reads the results file of a composite slab
// design. The program's output layout is not known here and the stand-in processor writes no
// output, so every answer is that of a file holding no results: empty lists and no worst result
// (null).
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace EC4CompositeProc
{
    public class DsSlabResultsInfoProvider
    {
        private readonly DataSet m_results = new DataSet();

        public DsSlabResultsInfoProvider(string resultsFile)
        {
            if (File.Exists(resultsFile))
                m_results.ReadXml(resultsFile);
        }

        public IList<EC4_LoadingCase> GetEC4LoadingCases() { return new List<EC4_LoadingCase>(); }
        public IList<EC4_Combination> GetEC4CombinationsSLS() { return new List<EC4_Combination>(); }
        public IList<EC4_Combination> GetEC4CombinationsULS() { return new List<EC4_Combination>(); }
        public IList<EC4_FireResult> GetFireResults() { return new List<EC4_FireResult>(); }

        public EC4_ReinforcementsResult GetWorseReinforcementRes() { return null; }
        public EC4_FireResult GetWorseFireRes() { return null; }
        public EC4_SlabBendingAndShearResult GetMaxBendingAndShearResMixte() { return null; }
        public EC4_Result GetMaxBendingResConstruction() { return null; }
        public EC4_Result GetMaxDeformationResConstruction() { return null; }
        public EC4_Result GetMaxDeformationResMixte() { return null; }
        public EC4_Result GetMaxLongShearResMixte() { return null; }
    }
}
