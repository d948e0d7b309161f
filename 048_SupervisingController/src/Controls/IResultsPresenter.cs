/*
 * Exposes a results view and a chart controller, and takes an initial model through a write-only
 * object setter.
 */
using System;
using PassiveView.Controls;

namespace SupervisingController.Controls
{
    public interface IResultsPresenter
    {
        IResultsVco View { get; }
        IChartControler ChartControler { get; }

        Object InitialModel { set; }
    }
}
