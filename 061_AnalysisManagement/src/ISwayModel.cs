/*
 * Supplies a sway check limit, per-storey check entries and a flag for whether the results are
 * current.
 */
using System;
using System.Collections.Generic;


namespace AnalysisManagement
{
    public interface ISwayModel
    {
        double GetCheckLimit();

        List<SwayCheck_Storey> List_storey
        { get; }

        Boolean Results_are_current
        { get; }
    }
}
