using System;
using Tool_RandomSectionsInertials;
using Xunit;

namespace Tests.ToolRandomSectionsInertials
{
    public class SectionTests
    {
        [Fact]
        public void RectangleWithAHoleGivesAreaCentroidAndInertiasAboutTheCentroid()
        {
            var section = new Section();
            Assert.True(section.AddPolygon(new double[] { 0, 200, 200, 0 }, new double[] { 0, 0, 400, 400 }, 1));
            Assert.True(section.AddCircle(100, 300, 50, -1));
            SectionResults r = section.Solve();

            // By hand: rectangle 200 x 400 less a disc of radius 50 centred at (100, 300).
            double aRect = 200 * 400, aHole = Math.PI * 50 * 50, area = aRect - aHole;
            double yc = (aRect * 200 - aHole * 300) / area;
            double ix = 200 * Math.Pow(400, 3) / 12 + aRect * Math.Pow(200 - yc, 2)
                      - (Math.PI * Math.Pow(50, 4) / 4 + aHole * Math.Pow(300 - yc, 2));
            double iy = 400 * Math.Pow(200, 3) / 12 - Math.PI * Math.Pow(50, 4) / 4;

            Assert.Equal(area, r.TArea, 6);
            Assert.Equal(100, r.GCenterX, 6);
            Assert.Equal(yc, r.GCenterY, 6);
            Assert.Equal(ix, r.TInerX, 0);
            Assert.Equal(iy, r.TInerY, 0);
            Assert.Equal(0, r.TInerXY, 0);
            // Symmetric about a vertical axis: the principal axes are the section's own.
            Assert.Equal(0, r.Angle, 9);
        }

        [Fact]
        public void ARotatedKnownPolygonKeepsItsPrincipalValues()
        {
            var section = new Section();
            // A known part: area 10 at (0, 0), Ix = 8, Iy = 2, turned by 30 degrees.
            Assert.True(section.AddKnownPolygon(0, 0, 10, 1, 8, 2, 0, Math.PI / 6));
            SectionResults r = section.Solve();

            Assert.Equal(10, r.TArea, 9);
            Assert.Equal(8 + 2, r.TInerX + r.TInerY, 9);
            Assert.Equal(8, Math.Max(r.MInerX, r.MInerY), 9);
            Assert.Equal(2, Math.Min(r.MInerX, r.MInerY), 9);
        }
    }
}
