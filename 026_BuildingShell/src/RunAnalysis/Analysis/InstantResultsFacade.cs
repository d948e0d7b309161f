using System;
using System.Collections.Generic;
using AnalysisManagement;
using AnalysisManagementKernel;
using BasicOperations.Point2D;
using BuildingApp.BuildingStruct;
using BuildingKernel;

namespace BuildingShell.RunAnalysis.Analysis
{
    /// <summary>
    /// Read access to the results of the last instant (static) analysis of the job, read from the
    /// files DirectoriesManager names when the facade is made. The results count as current only
    /// when that analysis ran successfully and its results file exists.
    /// </summary>
    public class InstantResultsFacade
    {
        private bool m_successfully_run;
        private ResultsAdapter m_adapter;
        private AnalysisResultsProvider m_provider;

        public InstantResultsFacade(bool instantSuccessfullyRun)
        {
            m_successfully_run = instantSuccessfullyRun;
            m_adapter = new ResultsAdapter(DirectoriesManager.Instance.InstantDataFile,
                DirectoriesManager.Instance.T3L_FileFullPath,
                DirectoriesManager.Instance.AJFDir,
                DirectoriesManager.Instance.T3L_FileName);
        }

        public IAnalysisResultsAdapter Adapter
        {
            get { return m_adapter; }
        }

        public bool Results_are_current
        {
            get { return m_successfully_run && m_adapter.Results_are_current; }
        }

        public IList<Instant_LoadingCase> GetRunLoadingCaseList()
        {
            return m_adapter.GetRunLoadingCaseList();
        }

        public IList<Instant_Combination> GetRunCombinationList(INSTANT_LIMIT_STATE type)
        {
            return m_adapter.GetRunCombinationList(type);
        }

        /// <summary>
        /// The results of one loading case or combination along the meshed model: X is the
        /// distance along the model and Y the value.
        /// </summary>
        public List<Point2D> GetMeshedModelResults(MeshedModel model, String load, RESULT_TYPE res)
        {
            // The provider indexes the run's load names when it is made, so it is made once, on
            // the first request.
            if (m_provider == null)
                m_provider = new AnalysisResultsProvider(m_adapter);
            return (List<Point2D>)m_provider.GetMeshedModelResults(model, load, res);
        }
    }
}
