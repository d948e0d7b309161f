/*
 * Checks Geometry on a 4 by 4 square: PointInsidePolygon with its last argument true and false,
 * and the sign CrossProduct returns for either turn direction.
 */
using BuildingMath;
using Xunit;

namespace Tests.BuildingMathPart
{
    public class GeometryTests
    {
        /// <summary>
        /// Corners run counter-clockwise from the origin, and the first is not repeated at the end.
        /// </summary>
        static readonly double[] Xs = { 0, 4, 4, 0 };
        static readonly double[] Ys = { 0, 0, 4, 4 };

        [Fact]
        public void PointInsidePolygonOpenAndClosed()
        {
            Assert.True(Geometry.PointInsidePolygon(Xs, Ys, 2, 2, true));
            Assert.False(Geometry.PointInsidePolygon(Xs, Ys, 5, 2, false));
            // A point on an edge counts only for the closed test.
            Assert.False(Geometry.PointInsidePolygon(Xs, Ys, 4, 2, true));
            Assert.True(Geometry.PointInsidePolygon(Xs, Ys, 4, 2, false));
        }

        [Fact]
        public void CrossProductSignGivesTheSide()
        {
            // P2 = (0,1) lies left of the ray (0,0)→(1,0).
            Assert.Equal(1, Geometry.CrossProduct(1, 0, 0, 1, 0, 0));
            // Swapping the two direction vectors reverses the turn, so the sign becomes -1.
            Assert.Equal(-1, Geometry.CrossProduct(0, 1, 1, 0, 0, 0));
        }
    }
}
