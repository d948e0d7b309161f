using BuildingGeometry;
using BuildingGrid;
using Xunit;
using GridPlane = BuildingGrid.planes.Plane;

namespace Tests.BuildingGridPart
{
    public class PlaneTests
    {
        [Fact]
        public void PointCountsFollowFromLineCounts()
        {
            // 9 N-line entries and 8 M-line entries: m² - 9 = 0, so M = 3 and N = 9 - 8 + 3 = 4.
            GridPlane plane = new GridPlane();
            plane.LinesN = new GridLine[3, 3];
            plane.LinesM = new GridLine[2, 4];
            Assert.Equal(3, plane.M);
            Assert.Equal(4, plane.N);
        }

        [Fact]
        public void LinesMAreTheYPlanesMLines()
        {
            CartesianGridBuilder builder = new CartesianGridBuilder("G1", null, new[] { 4000d }, new[] { 3000d }, new[] { 3000d }, true);
            builder.BuildGrid(new BuildingMath.Vector(), new BuildingMath.Vector());
            Grid grid = builder.GetGrid();
            Assert.Same(grid.getPlane2(0).LinesM[0, 1], grid.getLinesM(0, 1)[0]);
        }

        [Fact]
        public void CoplanarPointsLieWithin0001()
        {
            GridPlane plane = new GridPlane();
            plane.Points = new IPoint[2, 2]
            {
                { new Point(0, 0, 2), new Point(0, 5, 2) },
                { new Point(5, 0, 2), new Point(5, 5, 2) }
            };
            Assert.True(plane.IsCooPlanarWith(new Point(7, -3, 2)));
            Assert.False(plane.IsCooPlanarWith(new Point(7, -3, 2.01)));
        }
    }
}
