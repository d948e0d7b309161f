using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4BeamUIPart
{
    /// <summary>The beam's section types view, whose designer draws the section type, as the main window joins it (<see cref="Ec4Program"/>).</summary>
    [Collection("EC4_UI program")]
    public class SectionTypeViewTests
    {
        [Fact]
        public void ANewSectionType_IsDrawnAsItsSlabOverItsSteelProfile()
        {
            AppDomain program = Ec4Program.Run(DrawSection);

            // A new section type: a slab 100 deep (drawn 1000 wide, y -100..0, y down) on the
            // first profile, an IPE 80 (y 0..80). With 5% margins the window is 1100 x 198 about
            // (0, -10); on a W x H view the scale is s = min(W/1100, H/198), so (x, y) shows at
            // (W/2 + s x, H/2 + s(y + 10)): the slab at x = 0 and -400 (y = -50), the web at
            // (0, 41), beside it (-200, 41) and above the slab (0, -151) the background.
            Assert.Equal(new[] { "gray", "gray", "steel", "background", "background" }, program.GetData("pixels"));
        }

        private static void DrawSection()
        {
            Ec4Program.Press(Ec4Program.View("ToolBox"), "Add beam section type");
            Control surface = Ec4Program.View("tskBeamSectionTypes").Controls.Find("sC1", true).Single().Controls[0];
            using (Bitmap image = new Bitmap(surface.Width, surface.Height))
            {
                surface.DrawToBitmap(image, new Rectangle(Point.Empty, surface.Size));
                Color background = image.GetPixel(0, 0);
                Func<int, int, string> at = (x, y) =>
                {
                    Color pixel = image.GetPixel(x, y);
                    return pixel == background ? "background" : pixel.ToArgb() == Color.Gray.ToArgb() ? "gray" : "steel";
                };
                double scale = Math.Min(surface.Width / 1100.0, surface.Height / 198.0);
                Func<double, double, string> shown = (x, y) => at((int)(surface.Width / 2 + scale * x), (int)(surface.Height / 2 + scale * (y + 10)));
                AppDomain.CurrentDomain.SetData("pixels", new[] { shown(0, -50), shown(-400, -50), shown(0, 41), shown(-200, 41), shown(0, -151) });
            }
        }
    }
}
