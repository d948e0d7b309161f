/*
 * Read-only contract for eigen results: the result list, a Tcrit value for each of xx, yy and zz,
 * and a currency flag.
 */
using System;
using System.Collections.Generic;
using AnalysisManagementKernel;
namespace AnalysisManagement
{
    public interface IEigenModesModel
    {
        IList<Instant_EigenResult> GetEigenRes();
        Boolean Results_are_current
        { get; }

        double Tcrit_xx
        {
            get;
        }
        double Tcrit_yy
        {
            get;
        }
        double Tcrit_zz
        {
            get;
        }
    }
}
