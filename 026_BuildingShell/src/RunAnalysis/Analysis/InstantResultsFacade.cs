using System;
using System.Collections.Generic;
using AnalysisManagement;
using AnalysisManagementKernel;
using BasicOperations;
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
            return (List<Point2D>)Provider.GetMeshedModelResults(model, load, res);
        }

        /// <summary>
        /// The result of one node (its id as the analysis names it) under one loading case or
        /// combination; 0 for an unknown node and for element forces, which are no node results.
        /// </summary>
        public double GetResult(string node, string load, RESULT_TYPE res)
        {
            return m_adapter.GetNodeResult(node, load, res);
        }

        /// <summary>
        /// The largest result along the meshed model over the run's combinations of the filter
        /// (all of them unless one is named), with the combination and position giving it.
        /// </summary>
        public Instant_Result GetMaxResult(MeshedModel model, RESULT_TYPE res, RES_FILTER fltr = RES_FILTER.RES_ALL)
        {
            return Provider.GetMaxResult(model, res, fltr);
        }

        public Instant_Result GetMinResult(MeshedModel model, RESULT_TYPE res, RES_FILTER fltr = RES_FILTER.RES_ALL)
        {
            return Provider.GetMinResult(model, res, fltr);
        }

        /// <summary>
        /// The largest displacement in one direction of the diaphragm nodes at a level, over the
        /// run's combinations of the filter, and the combination giving it.
        /// </summary>
        public Instant_Deformation_Result GetMaxDiaphragmDeformation(double level, DIRECTION direction, RES_FILTER fltr = RES_FILTER.RES_ALL)
        {
            return Provider.GetMaxDiaphragmDeformation(level, direction, fltr);
        }

        // The provider indexes the run's load names when it is made, so it is made once, on the
        // first request.
        private AnalysisResultsProvider Provider
        {
            get
            {
                if (m_provider == null)
                    m_provider = new AnalysisResultsProvider(m_adapter);
                return m_provider;
            }
        }
    }
}
