/*
 * Event data holding a label and a plot type, fixed at construction in public readonly fields.
 */
using System;

namespace EC4_UI.Events
{
    public class DoBeforeDrawEventArgs : EventArgs
    {
        public readonly string Label;
        public readonly PLOT_TYPE PlotType;
        public DoBeforeDrawEventArgs(string label, PLOT_TYPE plotType)
        {
            Label = label;
            PlotType = plotType;
        }
    }
}
