/*
 * Gives access to the stored EC4 composite-beam results for one beam. It loads them only when the
 * handler reports them current at construction. At that point it reads the run's input XML into a
 * dataset and opens the output file through a results provider. Each result getter then returns
 * null if the cached current flag is false; otherwise it forwards to the provider. The fire
 * getters first derive a single time from the provider's time list. The span count comes from the
 * support positions in the input dataset.
 */
using System;
using System.Collections.Generic;
using EC4CompositeProc;
using BuildingShell.Run;
using BuildingKernel;
using EC4CompositeProc.BeamProc;
using BuildingStruct;

namespace BuildingShell.RunAnalysis.Run.CompBeam
{
    public class CompositeBeamResFacade : ICompositeResFacade
    {
        /// <summary>
        /// Reads the run's output file; it stays null unless results were current when the facade
        /// was built.
        /// </summary>
        DsBeamResultsInfoProvider provider;
        ICalculationHandler handler;
        /// <summary>
        /// Typed input dataset whose support and beam tables give the span count.
        /// </summary>
        dsBeamCollectionEC4 inDataSet;
        CompositeBeam beam;
        /// <summary>
        /// Set at construction and changed afterwards only by reading ResultsAreCurrent. Every
        /// public getter except HasFire tests it.
        /// </summary>
        bool m_curr;

        public CompositeBeamResFacade( CompositeBeam beam, ICalculationHandler handler )
        {
            this.beam = beam;
            this.handler = handler;
            // The files are loaded only here, so results that become current later need a new
            // facade.
            this.m_curr = handler.ResultsAreCurrent( beam, true );
            if (m_curr)
            {
                // Both file names come from the same run name, which keeps input and output
                // paired.
                String resultsFile = DirectoriesManager.Instance.GetEC4BeamOutputFileName( handler.GetRunName( beam ) );
                String inDataFile = DirectoriesManager.Instance.GetEC4BeamXmlFileName( handler.GetRunName( beam ), false );

                inDataSet = new dsBeamCollectionEC4();
                // ReadXml fills the dataset tables that GetSpanNo reads.
                inDataSet.ReadXml(inDataFile);

                provider = new DsBeamResultsInfoProvider( resultsFile );
            }
        }

        public bool ResultsAreCurrent {
            get {
                // Re-queries the handler on each read, so a stale facade reports false; its data
                // is loaded only at construction, so results without it are not current here.
                m_curr = handler.ResultsAreCurrent( beam, true ) && provider != null && inDataSet != null;
                return m_curr;
            }
        }

        public IList<EC4CompositeProc.EC4_LoadingCase> GetEC4LoadingCases()
        {
            // This tests the cached flag, not a live check, so reading ResultsAreCurrent first
            // brings it up to date. A null return means there are no current results.
            if (!m_curr)
            {
                return null;
            }
            return provider.GetEC4LoadingCases();
        }

        public IList<EC4CompositeProc.EC4_Combination> GetEC4Combinations_SLS()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetEC4CombinationsSLS();
        }

        public IList<EC4CompositeProc.EC4_Combination> GetEC4Combinations_ULS()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetEC4CombinationsULS();
        }
        
        public EC4_Result GetMaxConnectorsResults()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetMaxConnectorsResults();
        }

        public EC4_Result GetMaxDeformationConstructionResults()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetMaxDeformationConstructionResults();
        }

        public EC4_Result GetMaxDeformationMixteResults()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetMaxDeformationMixteResults();
        }

        public EC4_Result GetMaxLTBConstructionResults()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetMaxLTBConstructionResults();
        }

        public EC4_Result GetMaxLTBMixteResults()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetMaxLTBMixteResults();
        }

        public EC4_CrackCheck GetMaxReinforcementsResistanceResults()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetMaxReinforcementsResistanceResults();
        }

        public EC4_BeamBendingAndShearResult GetMaxBendingAndShearResults()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetMaxBendingAndShearResults();
        }

        public EC4_ConnectorCheck GetMaxConnectorsCheckResults()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetMaxConnectorsCheckResults();
        }

        public IList<EC4_GeomConnectorCheck> GetGeomConnectorChecks()
        {
            if (!m_curr)
            {
                return null;
            }
            return provider.GetGeomConnectorChecks();
        }




        public EC4_BeamBendingAndShearResult GetFireMaxBendingAndShearResults()
        {
            if (!m_curr)
            {
                return null;
            }
            // Example: a time list holding exactly 60 passes 60, while an empty list or one with
            // two or more times passes 0.
            double tima = getTime();
            return provider.GetFireMaxBendingAndShearResults(tima);
        }

        public EC4_Result GetFireMaxLTBMixteResults()
        {
            if (!m_curr)
            {
                return null;
            }
            double tima = getTime();
            return provider.GetFireMaxLTBMixteResults(tima);
        }

        public EC4_ConnectorCheck GetFireMaxConnectorsCheckResults()
        {
            if (!m_curr)
            {
                return null;
            }
            double tima = getTime();
            return provider.GetFireMaxConnectorsCheckResults(tima);
        }

        public bool HasFire() {
            // Any entry in the provider's time list counts as having fire results.
            IList<double> timeList = provider.GetTimeList();
            return timeList.Count > 0;
        }

        private double getTime() {
            IList<double> timeList = provider.GetTimeList();
            // Only a list of exactly one time yields that time; every other count falls back to 0.
            if (timeList.Count == 1) {
                return timeList[0];
            }
            else {
                return 0;
            }
        }

        public int GetSpanNo() {
            // Unlike the other getters, this throws rather than returning null, because an int
            // count cannot be null.
            if (!m_curr) {
                throw new Exception("Should not be called");
            }

            // Row 0 and row sNo - 1 are used as the first and last supports. So the support table
            // needs at least one row, and its rows are taken in position order; the beam table
            // needs a row for the length check.
            int sNo = inDataSet.tblSupports.Count;
            double firstPos = (double)inDataSet.tblSupports.Rows[0]["xpos"];
            double lastPos = (double)inDataSet.tblSupports.Rows[sNo - 1]["xpos"];

            // N supports bound N-1 inner spans; a first support past 0 adds a span before it, and
            // a last support before the beam length adds one more span.
            int spNo = sNo - 1;
            if (firstPos > 0) spNo++;
            // Example: supports at 2, 6 and 8 on a beam of length 10 give 2 + 1 + 1 = 4 spans.
            if (lastPos < inDataSet.tblBeam[0].Length) spNo++;

            return spNo;
        }
    }
}
