// Stand-in for the maker's EC4CompositeProc program: one fire check of a composite slab (the fire
// time reached and whether the geometry checks pass), as its results info providers hand it on.
// It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_FireResult
    {
        public EC4_FireResult(double time, bool geometryOk)
        {
            Time = time;
            GeometryOk = geometryOk;
        }

        public double Time { get; private set; }
        public bool GeometryOk { get; private set; }
    }
}
