using System;
using System.Collections.Generic;
using BuildingStaticAnalysis;
using BuildingKernel;

namespace AnalysisManagement
{
    /// <summary>
    /// Model view of one eigenmode shape, chosen by setting Mode.
    /// </summary>
    public interface IEigenModel : IVisitorHost
    {
        ConstructionDataSet DataSet//READ PROPERTY NEEDED INSIDE ANALYSIS APP
        { 
            get;
        }
        void FetchResults(String node_id, ref double dx, ref double dy, ref double dz);
        /// <summary>
        /// Write-only, so set it to a value from ModeList before fetching results.
        /// </summary>
        int Mode
        {
            set;
        }
        List<int> ModeList
        {
            get;
        }
        Boolean Results_are_current
        { get; }

        /// <summary>
        /// Call before a new running session so displaced values from a previous mode are not
        /// carried over.
        /// </summary>
        void Reset();//THIS METHOD RESTORES THE MODEL ORIGINAL EIGENVALUES BEORE SWITCHING TO A NEW RUNNING SESION
    }
}
