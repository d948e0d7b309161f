/*
 * Event data carrying a list of items to copy together with an array of distances, stored as
 * public fields.
 */
using System;
using System.Collections;

namespace CyteRen
{
    internal class CopyEventArgs : EventArgs
    {
        public ArrayList	list;
        public double[]		distances;

        public CopyEventArgs(ArrayList list, double[] distances)
        {
            this.list = list;
            this.distances = distances;
        }
    }
}
