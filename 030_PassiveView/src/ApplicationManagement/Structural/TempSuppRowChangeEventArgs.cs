using System;

namespace PassiveView.ApplicationManagement.Structural
{
    /// <summary>
    /// Carries the index of the temporary support row whose position was edited, and the new
    /// position in display units.
    /// </summary>
    public class TempSuppRowChangeEventArgs : EventArgs
    {
        int index;
        double val;

        public TempSuppRowChangeEventArgs(int index, double val)
        {
            this.index = index;
            this.val = val;
        }

        public int Index
        {
            get { return index; }
        }

        public double Val
        {
            get { return val; }
        }
    }
}
