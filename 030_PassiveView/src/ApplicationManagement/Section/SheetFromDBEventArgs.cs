using System;

namespace PassiveView.ApplicationManagement.Section
{
    /// <summary>
    /// Carries the ID of the steel sheet chosen from the database list.
    /// </summary>
    public class SheetFromDBEventArgs : EventArgs
    {
        string id;

        public SheetFromDBEventArgs(string id)
        {
            this.id = id;
        }

        public string Id
        {
            get { return id; }
        }
    }
}
