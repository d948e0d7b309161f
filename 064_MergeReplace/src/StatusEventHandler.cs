/*
 * Defines a progress event delegate and its arguments, which carry a status count, a maximum and a
 * name.
 */
using System;

namespace MergeReplace
{
    public delegate void StatusEventHandler(object sender, StatusEvents e);

    public class StatusEvents : EventArgs
    {
        public int Status;
        public int Max;
        public string Name;
    }
}
