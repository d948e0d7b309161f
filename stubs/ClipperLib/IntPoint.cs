// Stand-in for ClipperLib.IntPoint of ClipperLib 6.x (Angus Johnson's polygon clipper): a point
// on the integer grid the clipper works on. It is turned into Clipper2's Point64 when handed on.
namespace ClipperLib
{
    public struct IntPoint
    {
        public long X;
        public long Y;

        /// <summary>As in ClipperLib 6, the coordinates are truncated to whole grid units.</summary>
        public IntPoint(double x, double y)
        {
            X = (long)x;
            Y = (long)y;
        }
    }
}
