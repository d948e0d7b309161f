using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using PriveVex.VectorGraphs.GDIDesigner;
using PriveVex.VectorGraphs.Geometry;
using PriveVex.VectorGraphs.Serialization.Image;
using Xunit;

namespace Tests.EC4BeamUIPart
{
    public class VectorGraphsTests
    {
        [Fact]
        public void ZoomExtentsFitsTheShapesWithAMarginAndZoomInDoublesAboutTheCentre()
        {
            GDIDrawing drawing = new GDIDrawing();
            drawing.Add(new GDIRectangle(0, 0, 100, 50, 1, Color.Black, DashStyle.Solid, Color.Transparent));
            // A moved copy must leave its template where it was (the decking ribs rely on it).
            GDIRectangle template = new GDIRectangle(0, 0, 10, 10, 1, Color.Black, DashStyle.Solid, Color.Transparent);
            GDIRectangle copy = (GDIRectangle)template.Clone();
            copy.Move(40, 20);
            drawing.Add(copy);
            Assert.Equal(new RectangleF(0, 0, 10, 10), template.Bounds);

            drawing.ZoomExtents();

            // 5% of 100 x 50 on each side: window (-5, -2.5, 110, 55). On 220 x 220 pixels the
            // scale is min(220/110, 220/55) = 2, and the window centre (50, 25) sits at (110, 110).
            Assert.Equal(new RectangleF(-5, -2.5f, 110, 55), drawing.ZoomC);
            ViewMapping map = drawing.GetMapping(new Rectangle(0, 0, 220, 220));
            Assert.Equal(2f, map.Scale);
            Assert.Equal(new PointF(10, 60), map.ToDevice(0, 0));
            Assert.Equal(new PointF(210, 160), map.ToDevice(100, 50));

            drawing.Zoom(2f);

            // Half the window about the same centre: 55 x 27.5, scale 4, so (100, 50) goes to
            // 110 + 50 * 4 = 310 and 110 + 25 * 4 = 210.
            Assert.Equal(new RectangleF(22.5f, 11.25f, 55, 27.5f), drawing.ZoomC);
            Assert.Equal(new PointF(310, 210), drawing.GetMapping(new Rectangle(0, 0, 220, 220)).ToDevice(100, 50));
        }

        [Fact]
        public void ImageWriterPaintsTheFillAndTheLineInTheirColoursOverTheBackColour()
        {
            GDIDrawing drawing = new GDIDrawing();
            drawing.Add(new GDIRectangle(0, 0, 100, 100, 1, Color.Black, DashStyle.Solid, Color.Blue));
            drawing.Add(new GDILine(0, 50, 100, 50, 5, Color.Red, DashStyle.Solid));
            string file = Path.Combine(Path.GetTempPath(), "vgraphs-test.bmp");

            new ImageWriter(drawing).Write(file, 220, 220, Color.White, ImageFormat.Bmp);

            // Window (-5, -5, 110, 110) at scale 2: drawing (x, y) lands on (10 + 2x, 10 + 2y).
            using (Bitmap image = new Bitmap(file))
            {
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(110, 110).ToArgb());   // the line at y = 50
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(60, 60).ToArgb());    // inside, at (25, 25)
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(4, 4).ToArgb());     // the margin
            }
            File.Delete(file);
        }
    }
}
