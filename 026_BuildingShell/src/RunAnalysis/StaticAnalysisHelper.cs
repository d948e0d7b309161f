using System;
using BuildingApp;
using System.Windows.Forms;
using AnalysisManagement;
using BuildingKernel;
using AnalysisManagementKernel;

using BuildingMath;
using BuildingStruct;


namespace BuildingShell.RunAnalysis
{
    [Obsolete("just testing")]
    /// <summary>
    /// Helper that makes static analysis of buildings
    /// </summary>
    public class StaticAnalysisHelper
    {
        Construction m_con;
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="con"></param>
        public StaticAnalysisHelper(Construction con)
        {
            m_con = con;
            GenerateDisplaced();
        }
        /// <summary>
        /// Generates results - displaced building
        /// </summary>
        private void GenerateDisplaced()
        {
            // The result is a deep copy of the construction, so moving it leaves the model
            // unchanged.
            m_res = BldFactory.DeepCopy(m_con).ActiveBuilding;
            // Shifts the copy by (100, 100, 0) so the result is drawn beside the original.
            m_res.Move(new Vector(100, 100, 0));
        }
        private Building m_res;
        public Building Result
        {
            get { return m_res; }
        }
        
    }
}
