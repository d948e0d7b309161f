/*
 * Supplies nodal displacements of one eigen mode for drawing a mode shape, in the same way
 * DisplacedAnalysisModelFacade does for a load. The constructor creates a ResultsAdapter from the
 * given paths and collects every node id of the construction dataset. Setting Mode refills the
 * node-to-displacement cache from the adapter's eigen results, and FetchResults reads that cache
 * unscaled. Reset clears the cache without refilling it.
 */
using System;
using System.Collections.Generic;
using BuildingKernel;
using AnalysisManagementKernel;
using BuildingStaticAnalysis;


namespace AnalysisManagement
{
    public class EigenModelFacade : IEigenModel , IVisitorHost
    {
        #region Fields
        /// <summary>
        /// Mode identifier
        /// </summary>
        int m_mode;
        /// <summary>
        /// Assoc. node_id--- (dfx,dfy,dfz)
        /// </summary>
        Dictionary<string,double[]> m_dictionary ;
        /// <summary>
        /// Collection of nodes
        /// </summary>
        private IList<string> genList = null;
        /// <summary>
        /// Provide access to analysis results
        /// </summary>
        private ResultsAdapter resAdapter = null;
        #endregion

        #region Proprietà
        public int Mode
        {
            get
            {
                return m_mode;
            }
            set
            {
                // The mode number is stored before regeneration because RegenerateDisplacements
                // reads m_mode.
                m_mode = value;
                // Aggiornare il dizionario di spostamenti
                this.RegenerateDisplacements();
            }
        }
        private void RegenerateDisplacements ()
        {
            // Rebuilt on every Mode assignment, even when the value is the same, with three
            // adapter queries per node.
            m_dictionary.Clear();
            double dfx, dfy, dfz;

            foreach (string nodeId in genList)
            {
                dfx = resAdapter.GetEigenResult(nodeId, m_mode, RESULT_TYPE.Dx);
                dfy = resAdapter.GetEigenResult(nodeId, m_mode, RESULT_TYPE.Dy);
                dfz = resAdapter.GetEigenResult(nodeId, m_mode, RESULT_TYPE.Dz);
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
        public EigenModelFacade (string xmlPath, string t3lpath, string ajfdir, string t3lname)
        {
            resAdapter = new ResultsAdapter(xmlPath, t3lpath, ajfdir, t3lname);
            m_dictionary = new Dictionary<string, double[]>();

            generateNodeList();
            
        }
        #endregion

        #region Private methods
        /// <summary>
        /// generate a list of nodes from dataset
        /// </summary>
        private void generateNodeList ()
        {
            genList = new List<string>();
            // Unlike in the displaced-shape facade, nodes are collected whether or not the results
            // are current.
            for (int iRow = 0; iRow < resAdapter.ConstructionDataset.Node.Rows.Count; iRow++)
            {
                genList.Add(resAdapter.ConstructionDataset.Node.Rows[iRow]["Id"].ToString());
            }
        }
        #endregion

        #region IVisitorHost Members

        public void Accept(Object visitor)
        {
            (visitor as VisitorBase).Visit(this);
        }

        #endregion

        #region IEigenModel members

        public void FetchResults(string id, ref double dx, ref double dy, ref double dz)
        {
            // A factor of 1 leaves mode displacements exactly as the adapter returns them.
            double colorFactor = 1;
            // Unknown node ids leave the caller's dx, dy and dz unchanged.
            if (!m_dictionary.ContainsKey(id))
                return;
            double[] res = m_dictionary[id];
            if (res == null) return;
            dx = colorFactor * res[0];
            dy = colorFactor * res[1];
            dz = colorFactor * res[2];
        }

        public List<int> ModeList
        {
            get
            {
                // The cast requires the adapter to return an actual List<int>; any other IList
                // implementation throws InvalidCastException.
                return (List<int>)resAdapter.GetEigenModesList();
            }
        }

        #endregion


        public void Reset()
        {
            // After Reset the cache is empty, so FetchResults changes nothing until Mode is
            // assigned again.
            m_mode = 0;
            if (m_dictionary != null)
                m_dictionary.Clear();
        }
    }
}
