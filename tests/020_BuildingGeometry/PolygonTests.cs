/*
 * Checks Polygon.IsLegal on a 5000 by 5000 four-cornered polygon in which only the fourth corner's
 * height varies. Flat at z3 = 0 it is legal, and lifted out of the plane it is refused.
 */
using BuildingGeometry;
using Xunit;

namespace Tests.BuildingGeometryPart
{
    public class PolygonTests
    {
        static Polygon Quad(double z3)
        {
            Polygon p = new Polygon();
            p.Add(new Point(0, 0, 0));
            p.Add(new Point(5000, 0, 0));
            p.Add(new Point(5000, 5000, 0));
            p.Add(new Point(0, 5000, z3));
            return p;
        }

        [Fact]
        public void AFlatQuadIsLegalAndAWarpedOneIsNot()
        {
            Assert.True(Quad(0).IsLegal());
            // The last corner is 1000 above the plane of the other three.
            Assert.False(Quad(1000).IsLegal());
        }
    }
}
