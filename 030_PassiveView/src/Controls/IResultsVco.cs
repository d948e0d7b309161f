/*
 * Declares the results view. The caller pushes in the results table and the lists of loads, load
 * types, result types and results, then reads the current choices back through the Active
 * properties. Each choice has its own _Changed event.
 */
using System;
using System.Collections.Generic;

namespace PassiveView.Controls
{
    public interface IResultsVco:IModelVco
    {
        System.Data.DataTable ResultsTable { set;}
        IEnumerable<string> LoadList { set;}
        IEnumerable<string> LoadTypeList { set;}
        IEnumerable<string> ResultTypeList { set;}
        IEnumerable<string> ResultList { set;}
        string ActiveLoad { get; set;}
        string ActiveLoadType { get; set;}
        string ActiveResultType { get; set;}
        string ActiveResult { get; set;}
        string ActiveElement { get; set;}
        ResDataSet.tblResultNodeDataTable ElementTable { set;}

        /// <summary>
        /// Typed as object, so callers must cast it before use.
        /// </summary>
        object ChartViewer { get; }
        void SendMessage(PassiveView.Message m);



        event EventHandler ActiveLoad_Changed;
        event EventHandler ActiveLoadType_Changed;
        event EventHandler ActiveResultType_Changed;
        event EventHandler ActiveResult_Changed;
        event EventHandler ActiveElement_Changed;
        event EventHandler ResultsDisplay_Requested;
    }
}
