/*
 * A serializable Point used for grid vertices; hashing defers to Point.
 */
using System;
using BuildingGeometry;

namespace BuildingGrid
{
    [Serializable]
    public class GridPoint : Point 
    {
        public GridPoint(double x, double y, double z)
            : base(x , y, z)
        {
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
