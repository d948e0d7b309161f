// Stand-in for the maker's EC4CompositeProc program: reads the results file of a composite beam
// design. The program's output layout is not known here and the stand-in processor writes no
// output, so every answer is that of a file holding no results: empty lists, no time steps and no
// worst result (null).
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace EC4CompositeProc
{
    public class DsBeamResultsInfoProvider
    {
        private readonly DataSet m_results = new DataSet();

        public DsBeamResultsInfoProvider(string resultsFile)
        {
            if (File.Exists(resultsFile))
                m_results.ReadXml(resultsFile);
        }

        public IList<EC4_LoadingCase> GetEC4LoadingCases() { return new List<EC4_LoadingCase>(); }
        public IList<EC4_Combination> GetEC4CombinationsSLS() { return new List<EC4_Combination>(); }
        public IList<EC4_Combination> GetEC4CombinationsULS() { return new List<EC4_Combination>(); }
        public IList<EC4_GeomConnectorCheck> GetGeomConnectorChecks() { return new List<EC4_GeomConnectorCheck>(); }
        public IList<double> GetTimeList() { return new List<double>(); }

        public EC4_Result GetMaxConnectorsResults() { return null; }
        public EC4_Result GetMaxDeformationConstructionResults() { return null; }
        public EC4_Result GetMaxDeformationMixteResults() { return null; }
        public EC4_Result GetMaxLTBConstructionResults() { return null; }
        public EC4_Result GetMaxLTBMixteResults() { return null; }
        public EC4_CrackCheck GetMaxReinforcementsResistanceResults() { return null; }
        public EC4_BeamBendingAndShearResult GetMaxBendingAndShearResults() { return null; }
        public EC4_ConnectorCheck GetMaxConnectorsCheckResults() { return null; }
        public EC4_BeamBendingAndShearResult GetFireMaxBendingAndShearResults(double time) { return null; }
        public EC4_Result GetFireMaxLTBMixteResults(double time) { return null; }
        public EC4_ConnectorCheck GetFireMaxConnectorsCheckResults(double time) { return null; }
    }
}
