/*
 * Contract for a visitable model that gives node displacements for the load chosen through the
 * write-only Load property.
 */
using System;
using System.Collections.Generic;
using BuildingKernel;
using BuildingStaticAnalysis;
using AnalysisManagementKernel;

namespace AnalysisManagement
{
    public interface IDisplacedAnalysisModel: IVisitorHost
    {
        ConstructionDataSet DataSet//READ PROPERTY NEEDED INSIDE ANALYSIS APP
        { 
            get;
        }
        /// <summary>
        /// Each displacement component comes back through its own ref argument rather than as a
        /// return value.
        /// </summary>
        void FetchResults(String node_id, ref double dx, ref double dy, ref double dz);
        String Load
        {
            set;
        }
        IList<String> GetLoadList(RESLOAD_TYPE type);
        Boolean Results_are_current
        { get; }
    }
}
