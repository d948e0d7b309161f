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
            // (0, -10); on the 430 x 350 view the scale is min(430/1100, 350/198) = 0.391, so
            // (x, y) shows at (215 + 0.391x, 175 + 0.391(y + 10)): the slab at (215, 159) and
            // (59, 159) (y = -50, x = 0 and -400), the web at (215, 195) (y = 41), beside it
            // (137, 195) (x = -200) and above the slab (215, 120) (y = -151) the background.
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
                AppDomain.CurrentDomain.SetData("pixels", new[] { at(215, 159), at(59, 159), at(215, 195), at(137, 195), at(215, 120) });
            }
        }
    }
}
