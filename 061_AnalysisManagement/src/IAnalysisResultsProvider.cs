/*
 * Declares a read-only query contract over analysis results: the run's loading cases and
 * combinations, extreme values, result points for a meshed model, eigen results, and diaphragm and
 * angular deformations at a level. A flag reports whether these results are current.
 */
using System;
using System.Collections.Generic;
using AnalysisManagementKernel;
using BasicOperations;
using BasicOperations.Point2D;
using BuildingApp.BuildingStruct;
namespace AnalysisManagement
{
    public interface IAnalysisResultsProvider
    {
        IAnalysisResultsAdapter Adapter
        { get; }
        IList<Instant_LoadingCase> GetRunLoadingCaseList();
        IList<Instant_Combination> GetRunCombinationList(INSTANT_LIMIT_STATE type);
        /// <summary>
        /// The max and min queries take the same model, result type and filter, so a caller can
        /// pair them to bound a result.
        /// </summary>
        Instant_Result GetMaxResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER fltr);
        Instant_Deformation_Result GetMaxDiaphragmDeformation(double level, DIRECTION global_direction, RES_FILTER fltr);
        Instant_Result GetMinResult(MeshedModel linear_model, RESULT_TYPE res,RES_FILTER fltr);
        IList<Point2D> GetMeshedModelResults(MeshedModel model, String m_load, RESULT_TYPE m_res);
        IList<Point2D> GetMeshedModelResultsByLoadDescription(MeshedModel model, String desc, RESULT_TYPE m_res);
        IList<Instant_EigenResult> GetEigenResults();
        Instant_AngularDeformation GetAngularDeformationResult(double level);
        IList<String> GetLoadDescriptionList(RESLOAD_TYPE type);

        Boolean Results_are_current
        { get; }
    }
}
