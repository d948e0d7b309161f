using ElleDor;
using Global_Classes;
using Xunit;

namespace Tests.ElleDorPart
{
    public class OGLCameraTests
    {
        [Fact]
        public void OrbitTurnsTheClickPositionAboutTheViewPoint()
        {
            // Camera 1 unit along +X from the target (2,0,0); a quarter turn about +Y
            // (x'=z, z'=-x for the offset) puts it 1 unit along -Z. The live position is ignored.
            OGLCamera cam = new OGLCamera(new Vector(9, 9, 9), new Vector(2, 0, 0), new Vector(0, 1, 0));
            cam.oldPosition = new Vector(3, 0, 0);

            Vector p = cam.RotateAroundPoint(System.Math.PI / 2, 0, 1, 0);

            Assert.Equal(2, p.X, 9);
            Assert.Equal(0, p.Y, 9);
            Assert.Equal(-1, p.Z, 9);
        }
    }
}
