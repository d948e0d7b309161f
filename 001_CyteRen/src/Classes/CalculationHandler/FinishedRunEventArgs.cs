/*
 * Event data with a single flag telling whether a run finished successfully.
 */
using System;

namespace CyteRen.Classes.CalculationHandler
{
    class FinishedRunEventArgs : EventArgs
    {
        public bool success;
        public FinishedRunEventArgs(bool ok)
        {
            success = ok;
        }
    }

}
