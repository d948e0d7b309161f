/*
 * Derives from CircularArc and adds nothing, so it behaves as its base.
 */
using BuildingMath.Math;

namespace BuildingGeometry
{
    public class ElipticArc:CircularArc
    {
       
    }
}
