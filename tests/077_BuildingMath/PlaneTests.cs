/*
 * Checks Plane built from three points: the signed distance from a point, how a segment lies
 * against the plane, and where the infinite line through two points meets it. Every test uses the
 * plane z = 2 with normal +Z, so the distance of a point is its z minus 2.
 */
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;
using Xunit;

namespace Tests.BuildingMathPart
{
    public class PlaneTests
    {
        // The plane z = 2 through three counterclockwise points, so the normal is +Z.
        static Plane Z2()
        {
            return new Plane(new Vector3F(0, 0, 2), new Vector3F(1, 0, 2), new Vector3F(0, 1, 2));
        }

        [Fact]
        public void SignedDistanceFollowsNormal()
        {
            // (5,5,5) lies 3 on the normal side; (5,5,0) lies 2 on the other side, so its distance
            // is −2.
            Assert.Equal(3, Z2().GetDistanceToPlane(new Vector3F(5, 5, 5)), 5);
            Assert.Equal(-2, Z2().GetDistanceToPlane(new Vector3F(5, 5, 0)), 5);
        }

        [Fact]
        public void SegmentAgainstPlane()
        {
            Plane p = Z2();
            // Ends on opposite sides intersect, one end on the plane is tangent, and both ends on
            // it are coincident. Both ends on one side at different heights give OUTSIDE, while a
            // segment parallel to the plane and off it gives NONE.
            Assert.Equal(TYPE_OF_INTERSECTION.INTERSECTS, p.IsIntersection(new Vector3F(0, 0, 0), new Vector3F(0, 0, 4)));
            Assert.Equal(TYPE_OF_INTERSECTION.TANGENT, p.IsIntersection(new Vector3F(0, 0, 2), new Vector3F(0, 0, 4)));
            Assert.Equal(TYPE_OF_INTERSECTION.COINCIDENT, p.IsIntersection(new Vector3F(0, 0, 2), new Vector3F(3, 0, 2)));
            Assert.Equal(TYPE_OF_INTERSECTION.OUTSIDE, p.IsIntersection(new Vector3F(0, 0, 3), new Vector3F(0, 0, 4)));
            Assert.Equal(TYPE_OF_INTERSECTION.NONE, p.IsIntersection(new Vector3F(0, 0, 3), new Vector3F(1, 0, 3)));
        }

        [Fact]
        public void IntersectionOfTheInfiniteLine()
        {
            // (0,0,0)→(2,2,4) reaches z = 2 halfway, at (1,1,2); beyond the segment also counts.
            Vector3D i = Z2().GetIntersection(new Vector3F(0, 0, 0), new Vector3F(2, 2, 4));
            Assert.True(Vector3D.ApproxEqual(new Vector3D(1, 1, 2), i, 1e-5));
            // From (0,0,3) towards (1,0,4) the line climbs, so it reaches z = 2 one step
            // backwards, at (−1,0,2).
            Vector3D o = Z2().GetIntersection(new Vector3F(0, 0, 3), new Vector3F(1, 0, 4));
            Assert.True(Vector3D.ApproxEqual(new Vector3D(-1, 0, 2), o, 1e-5));
            // A line parallel to the plane has no intersection point, so the result is null.
            Assert.Null(Z2().GetIntersection(new Vector3F(0, 0, 3), new Vector3F(1, 0, 3)));
        }
    }
}
