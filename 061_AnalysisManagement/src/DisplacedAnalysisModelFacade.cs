/*
 * Supplies nodal displacements of one chosen load or combination for drawing a deformed shape. The
 * constructor builds its own ResultsAdapter from the given paths, a display-name map like the one
 * in AnalysisResultsProvider, and the list of node ids from the construction dataset. Setting Load
 * with a display name converts it to the internal name and refills the node-to-displacement cache;
 * FetchResults then reads that cache, scaled, for each node a visitor asks about.
 */
using System;
using System.Collections.Generic;

using BuildingKernel;
using AnalysisManagementKernel;
using BuildingStaticAnalysis;
using BuildingApp;
using BuildingBasicStructuralElements;
using BasicOperations;

namespace AnalysisManagement
{
    /// <summary>
    /// Access to the data of the construction dataset class
    /// Conventional deformed shape, according to information (mode) contained in an external class object
    /// </summary>
    public class DisplacedAnalysisModelFacade : IDisplacedAnalysisModel, IVisitorHost
    {
        #region Fields
        /// <summary>
        /// Load to be used 
        /// </summary>
        string m_load;
        /// <summary>
        /// Assoc. node_id--- (dfx,dfy,dfz)
        /// </summary>
        Dictionary<string,double[]> m_dictionary ;
        bool m_results_are_current;
        /// <summary>
        /// Collection of nodes
        /// </summary>
        private IList<string> genList = null;
        /// <summary>
        /// Provide access to analysis results
        /// </summary>
        private ResultsAdapter resAdapter = null;
        /// <summary>
        /// Assoc. load name --- display name
        /// </summary>
        private IDictionary<string, string> m_load_name_dictionary;
        #endregion

        #region Proprietà
        /// <summary>
        /// Access to the observed subject and update visualization of the results
        /// </summary>
        public string Load
        {
            get
            {
                // Returns the display name of the stored internal name; reading it before Load has
                // ever been set passes a null key to the dictionary, which throws.
                return m_load_name_dictionary[m_load];
            }
            set
            {
                // The order matters: m_load must hold the internal name before
                // RegenerateDisplacements runs, because the node queries use it.
                m_load = _findLoad(value);
                // Aggiornare il dizionario di spostamenti
                this.RegenerateDisplacements();
            }
        }

        /// <summary>
        /// Regenerate the nodal displacements for the current load
        /// </summary>
        private void RegenerateDisplacements()
        {
            // The cache is rebuilt from scratch on every Load change, with one adapter query per
            // node and component, so the cost is three queries per node.
            m_dictionary.Clear();
            double dfx, dfy, dfz;

            foreach (string nodeId in genList)
            {
                dfx = resAdapter.GetNodeResult(nodeId, m_load, RESULT_TYPE.Dx);
                dfy = resAdapter.GetNodeResult(nodeId, m_load, RESULT_TYPE.Dy);
                dfz = resAdapter.GetNodeResult(nodeId, m_load, RESULT_TYPE.Dz);
                // Add throws if genList holds the same node id twice.
                m_dictionary.Add(nodeId, new double[] { dfx, dfy, dfz });
            }
            
        }
        public BuildingStaticAnalysis.ConstructionDataSet DataSet
        {
            get { return resAdapter.ConstructionDataset; }
        }

        public bool Results_are_current
        {
            get 
            {
                return resAdapter.Results_are_current;
            }
        }
        #endregion

        #region Costruttors
        public DisplacedAnalysisModelFacade(string xmlPath, string t3lpath, string ajfdir, string t3lname)
        {
            // InitDictionary must run after the adapter exists; m_dictionary is created before any
            // Load assignment can reach RegenerateDisplacements.
            resAdapter = new ResultsAdapter(xmlPath, t3lpath, ajfdir, t3lname);

            InitDictionary();
            m_dictionary = new Dictionary<string, double[]>();

            generateNodeList();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Generate a list of nodes from dataset
        /// </summary>
        private void generateNodeList()
        {
            genList = new List<string>();
            // The loop condition also tests Results_are_current, so when results are not current
            // the node list stays empty and every later regeneration caches nothing.
            for (int iRow = 0; (resAdapter.Results_are_current && iRow < resAdapter.ConstructionDataset.Node.Rows.Count); iRow++)
            {
                genList.Add(resAdapter.ConstructionDataset.Node.Rows[iRow]["Id"].ToString());
            }
        }
        #endregion

        #region IVisitorHost Members

        /// <summary>
        /// The visitor must derive from VisitorBase; any other object becomes null through the
        /// as-cast and the call throws NullReferenceException.
        /// </summary>
        public void Accept(Object visitor)
        {
            (visitor as VisitorBase).Visit(this ) ;
        }

        #endregion

        #region IDisplacedAnalysisModel members

        /// <summary>
        /// Get result from external calling routine to allow visualization of graphic properties
        /// </summary>
        public void FetchResults(string id, ref double dx, ref double dy, ref double dz)
        {
            // Displacements are multiplied by 10 before being handed out; for example, a stored dx
            // of 0.003 is returned as 0.03.
            double colorFactor = 10;
            // For an unknown node, or before any Load was set, dx, dy and dz keep whatever the
            // caller passed in.
            if (!m_dictionary.ContainsKey(id))
                return;
            double[] res = m_dictionary[id];
            if (res == null) return;
            dx = colorFactor * res[0];
            dy = colorFactor * res[1];
            dz = colorFactor * res[2];
        }

        #endregion

        #region Private operations

        private void InitDictionary()
        {
            IList<Instant_LoadingCase> list_case = resAdapter.GetRunLoadingCaseList();
            IList<Instant_Combination> list_sls = resAdapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.SLS);
            IList<Instant_Combination> list_uls = resAdapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.ULS);
            IList<Instant_Combination> list_ula = resAdapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.ULA);
            
            m_load_name_dictionary = new Dictionary<string, string>();

            for (int i = 0; i < list_case.Count; i++)
            {
                m_load_name_dictionary.Add(list_case[i].Name, list_case[i].DisplayName);
            }
            for (int i = 0; i < list_sls.Count; i++)
            {
                m_load_name_dictionary.Add(list_sls[i].Name, list_sls[i].DisplayName);
            }
            for (int i = 0; i < list_uls.Count; i++)
            {
                m_load_name_dictionary.Add(list_uls[i].Name, list_uls[i].DisplayName);
            }
            for (int i = 0; i < list_ula.Count; i++)
            {
                m_load_name_dictionary.Add(list_ula[i].Name, list_ula[i].DisplayName);
            }
        }

        /// <summary>
        /// Turns the adapter's internal load names into display names; a name missing from the map
        /// throws KeyNotFoundException.
        /// </summary>
        public IList<string> GetLoadList (RESLOAD_TYPE type)
        {
            IList<string> list = resAdapter.GetLoadList(type);
            IList<string> returning_list = new List<string>();
            for (int i = 0; i < list.Count; i++)
            {
                returning_list.Add(m_load_name_dictionary[list[i]]);
            }

            return returning_list;
        }

        /// <summary>
        /// Return the unique identifier of the xml response
        /// </summary>
        private string _findLoad(string _load)
        {
            // Linear scan of the map: the first key whose display name matches is returned, and an
            // unmatched name gives an empty string.
            foreach (string key in m_load_name_dictionary.Keys)
            {
                if (m_load_name_dictionary[key] == _load )
                {
                    return key;
                }
            }
            return "";
        }
        #endregion

    }
}
