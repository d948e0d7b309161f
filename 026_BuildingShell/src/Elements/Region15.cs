/*
 * Groups xpos, len, a cracked flag and a SlabRegion reference into one value, with each field set
 * from the matching constructor argument.
 */
namespace BuildingShell.Elements
{
    public struct Region15
    {
        /// <summary>
        /// Fields are public and mutable, and a struct is copied on assignment, so changing a copy
        /// leaves the original unchanged.
        /// </summary>
        public double xpos;
        public double len;
        public bool cracked;
        public BuildingShell.Classes.SlabRegion region;
        public Region15(double x, double l, bool crack, BuildingShell.Classes.SlabRegion reg)
        {
            xpos = x;
            len = l;
            cracked = crack;
            region = reg;
        }
    }
}
