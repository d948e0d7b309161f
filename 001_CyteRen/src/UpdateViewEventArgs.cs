/*
 * Event data pairing a projection plane description with the workplane view it applies to; both
 * are public fields assigned in the constructor.
 */
using System;
using BasicOperations;
using PassiveView.Workplane;

namespace CyteRen
{
    internal class UpdateViewEventArgs : EventArgs
    {
        public ProjectionPlaneInfo info;
        public IModelWorkplane view;

        public UpdateViewEventArgs(ProjectionPlaneInfo info, IModelWorkplane view)
        {
            this.info = info;
            this.view = view;
        }
    }
}
