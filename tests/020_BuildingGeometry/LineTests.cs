/*
 * Checks Line intersections under each Type_of_Intersection mode, the static GeometryLibrary
 * wrapper, the common segment of two collinear lines, and point projection. The helper L builds
 * every line in the plane z = 0.
 */
using BuildingGeometry;
using Xunit;
using TI = BuildingMath.Geometry.Type_of_Intersection;

namespace Tests.BuildingGeometryPart
{
    public class LineTests
    {
        static Line L(double x1, double y1, double x2, double y2)
        {
            return new Line(new Point(x1, y1, 0), new Point(x2, y2, 0));
        }

        [Fact]
        public void ExtendedModesReachBeyondTheSegments()
        {
            // The lines meet at (6,0), outside the first segment and on the second.
            Line a = L(0, 0, 4, 0);
            Line b = L(6, -1, 6, 1);
            // These assertions show that the mode's first word applies to a and the second to b.
            // Only the modes that extend a past x = 4 find the point.
            Assert.Null(a.IntersectsLine(b, TI.CloseBoth));
            Assert.Null(a.IntersectsLine(b, TI.Segment_Line));
            Assert.NotNull(a.IntersectsLine(b, TI.Line_Segment));
            Assert.NotNull(a.IntersectsLine(b, TI.Line_Line));
        }

        [Fact]
        public void LibraryIntersectionKeepsTheGivenMode()
        {
            // The lines meet at (6,0), off the first segment.
            Assert.Null(GeometryLibrary.IntersectsLine(L(0, 0, 4, 0), L(6, -1, 6, 1), TI.Segment_Segment));
            // The wrapper passes the mode through, so Segment_Segment gives null where Line_Line
            // finds the crossing.
            Assert.NotNull(GeometryLibrary.IntersectsLine(L(0, 0, 4, 0), L(6, -1, 6, 1), TI.Line_Line));
        }

        [Fact]
        public void SharedEndPointIsNoCrossingForSegmentSegment()
        {
            // The segments only touch at their shared end (4,0). Segment_Segment rejects that
            // touch, while CloseBoth returns the end point itself.
            Assert.Null(L(0, 0, 4, 0).IntersectsLine(L(4, 0, 4, 4), TI.Segment_Segment));
            IPoint p = L(0, 0, 4, 0).IntersectsLine(L(4, 0, 4, 4), TI.CloseBoth);
            Assert.True((Point)p == new Point(4, 0, 0));
        }

        [Fact]
        public void CommonSegmentOfADescendingLineIsWhereTheyOverlap()
        {
            // a falls from z = 10 to z = 0; b lies on the same line from (5,0,5) on, past a's end.
            Line a = new Line(new Point(0, 0, 10), new Point(10, 0, 0));
            Line b = new Line(new Point(5, 0, 5), new Point(15, 0, -5));
            ILine c = Line.GetCommonSegment(a, b);
            Assert.True((Point)c.SNode == new Point(5, 0, 5) || (Point)c.SNode == new Point(10, 0, 0));
            Assert.True((Point)c.ENode == new Point(5, 0, 5) || (Point)c.ENode == new Point(10, 0, 0));
            // The overlap runs from (5,0,5) to (10,0,0), so its squared length is 5² + 5² = 50.
            // Either node order is accepted.
            Assert.Equal(50, c.Length() * c.Length(), 6);
            // The input lines keep their own nodes after GetCommonSegment.
            Assert.True((Point)a.SNode == new Point(0, 0, 10) && (Point)b.ENode == new Point(15, 0, -5));
        }

        [Fact]
        public void ProjectionOnLine()
        {
            IPoint p = L(0, 0, 10, 0).ProjectionOnLine(new Point(3, 4, 0));
            // The perpendicular from (3,4,0) meets the x axis at (3,0,0).
            Assert.True((Point)p == new Point(3, 0, 0));
        }
    }
}
