/*
 * Gives read access to the stand-alone member design results for one beam through an
 * IStandAloneMDCalculationHandler. The constructor asks the handler whether the results are
 * current. Only if they are does it load the run's XML output file into a dataset wrapped by a
 * results provider, and the query methods then read from that provider.
 */
using System;
using System.Collections.Generic;

using BuildingStruct;
using BuildingKernel;
using StandAloneMemberDesign;

namespace BuildingShell.RunAnalysis.MD.StandAlone
{
    public class StandAloneMDResFacade
    {
        STD_MD_ResultsInfoProvider provider;
        IStandAloneMDCalculationHandler handler;
        Beam beam;
        /// <summary>
        /// Holds the handler's most recent answer about currency and is updated on each
        /// ResultsAreCurrent read.
        /// </summary>
        bool m_curr;
        
        public StandAloneMDResFacade(Beam beam, IStandAloneMDCalculationHandler handler)
        {
            this.beam = beam;
            this.handler = handler;
            m_curr = handler.ResultsAreCurrent(beam, true);
            if (m_curr)
            {
                // The output file name is built from the handler's run name for this beam.
                String rFile = BuildingKernel.DirectoriesManager.Instance.GetStandAloneMemeberDesign_OutputFileName(handler.GetRunName(beam));
                STD_MD_Output_DataSet data = new STD_MD_Output_DataSet();
                data.ReadXml(rFile);
                provider = new STD_MD_ResultsInfoProvider(data);
            }
        }
        
        public bool ResultsAreCurrent
        {
            // Each read asks the handler again but never reloads provider, so the data loaded at
            // construction stays unchanged.
            get
            {
                m_curr = handler.ResultsAreCurrent(beam, true);
                return m_curr;
            }
        }
        
        /// <summary>
        /// These readers need the results to have been current at construction; otherwise provider
        /// was never assigned and is null.
        /// </summary>
        public IList<STD_MD_LoadingCase> GetLoadingCases()
        {
            return this.provider.GetLCs();
        }
        
        public IList<STD_MD_Combination> GetCombinationsSLS()
        {
            return this.provider.GetCombinSLS();
        }
        public IList<STD_MD_Combination> GetCombinationsULS()
        {
            return this.provider.GetCombinULS();
        }
        public IList<STD_MD_Combination> GetCombinationsULA()
        {
            return this.provider.GetCombinULA();
        }

        public STD_MD_Result GetCheckResult()
        {
            return this.provider.GetMaxResult();
        }
        
        public String GetReportsFileName()
        {
            // When the results are stale, an empty string is returned instead of a report name.
            if (!ResultsAreCurrent)
            {
                return "";
            }
            return handler.GetReportsName(beam);
        }
    }
}
