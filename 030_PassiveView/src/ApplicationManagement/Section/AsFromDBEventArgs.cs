using System;

namespace PassiveView.ApplicationManagement.Section
{
    /// <summary>
    /// Carries the name of the reinforcement entry chosen from the database list.
    /// </summary>
    public class AsFromDBEventArgs : EventArgs
    {
        string id;

        public AsFromDBEventArgs(string id)
        {
            this.id = id;
        }

        public string Id
        {
            get { return id; }
        }
    }
}
