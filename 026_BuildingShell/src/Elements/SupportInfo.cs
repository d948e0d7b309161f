/*
 * Pairs an IPoint with three flags, dx, dy and rz, each stored exactly as passed to the
 * constructor.
 */
namespace BuildingShell.Elements
{
    public struct SupportInfo
    {
        public BuildingGeometry.IPoint point;
        public bool dx;
        public bool dy;
        public bool rz;
        /// <summary>
        /// The parameters dx, dy and rz have the same names as the fields, so the this. qualifier
        /// is needed to assign the fields.
        /// </summary>
        public SupportInfo(BuildingGeometry.IPoint p, 
            bool dx, bool dy, bool rz)
        {
            point = p;
            this.dx = dx;
            this.dy = dy;
            this.rz = rz;
        }
    }
}
