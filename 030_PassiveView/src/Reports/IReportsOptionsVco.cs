/*
 * Declares the report options view: the caller pushes a culture list, reads back the choice and
 * the appendix flag, and gets WorkPlane_bld and WorkPlane_eig from the view.
 */
using System;
using System.Collections.Generic;

using PassiveView.Workplane;

namespace PassiveView.Reports
{
    public interface IReportsOptionsVco : IModelVco
    {
        event EventHandler GenerateReports_Requested;
        bool IncludeAppendeces { get;}
        IModelWorkplane WorkPlane_bld { get;}
        IModelWorkplane WorkPlane_eig { get;}

        List<string> CultureList { set;}
        string Selected_Culture { get; set;}
        event EventHandler Selected_Culture_Changed;
    }
}
