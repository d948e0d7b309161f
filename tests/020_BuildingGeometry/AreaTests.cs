/*
 * Checks Area.PureIntersectionWithArea on a horizontal slab and a vertical wall. A helper builds
 * each area by adding its corners in the order given.
 */
using System.Collections.Generic;
using BuildingGeometry;
using Xunit;

namespace Tests.BuildingGeometryPart
{
    public class AreaTests
    {
        static Area Of(params Point[] corners)
        {
            Area a = new Area();
            foreach (Point p in corners)
                a.Add(p);
            return a;
        }

        [Fact]
        public void ASlabAndAWallMeetAlongTheirClosingEdges()
        {
            // The slab at 1500 closes along y = 5000, the wall in x = 2500 (y 4000 to 9000) closes
            // at y = 4000: they meet from (2500, 4000) to (2500, 5000).
            Area slab = Of(new Point(0, 5000, 1500), new Point(0, 0, 1500), new Point(5000, 0, 1500), new Point(5000, 5000, 1500));
            Area wall = Of(new Point(2500, 4000, 3000), new Point(2500, 9000, 3000), new Point(2500, 9000, 0), new Point(2500, 4000, 0));
            // The result holds the end points of the shared segment. Both ends take the slab's
            // height of 1500, because the wall spans z from 0 to 3000.
            IList<IPoint> ends = slab.PureIntersectionWithArea(wall);
            Assert.Equal(2, ends.Count);
            Assert.Contains(ends, p => (Point)p == new Point(2500, 4000, 1500));
            Assert.Contains(ends, p => (Point)p == new Point(2500, 5000, 1500));
        }
    }
}
