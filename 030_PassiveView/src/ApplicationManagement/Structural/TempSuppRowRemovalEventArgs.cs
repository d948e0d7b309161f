using System;

namespace PassiveView.ApplicationManagement.Structural
{
    /// <summary>
    /// Carries the index of the temporary support row to remove.
    /// </summary>
    public class TempSuppRowRemovalEventArgs : EventArgs
    {
        int index;

        public TempSuppRowRemovalEventArgs(int index)
        {
            this.index = index;
        }

        public int Index
        {
            get { return index; }
        }
    }
}
