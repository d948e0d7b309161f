/*
 * Checks the Vector3D angles in and from the XY plane, measured in degrees, rotation back onto the
 * X axis, and approximate equality. The vector (1,1,√2) has length 2, lies at 45° from X in plan,
 * and rises 45° above the XY plane.
 */
using BuildingMath.Math;
using Xunit;

namespace Tests.BuildingMathPart
{
    public class Vector3DTests
    {
        [Fact]
        public void AnglesInAndFromXY()
        {
            Vector3D v = new Vector3D(1, 1, System.Math.Sqrt(2));
            Assert.Equal(45, v.AngleInXY(), 9);
            Assert.Equal(45, v.AngleFromXY(), 9);
            // RotateZ(-in) then RotateY(-from) lays the vector onto +X, as Area does.
            v.RotateZ(-v.AngleInXY());
            v.RotateY(-v.AngleFromXY());
            Assert.True(Vector3D.ApproxEqual(new Vector3D(2, 0, 0), v, 1e-9));
        }

        [Fact]
        public void EqualityUsesLengthTolerance()
        {
            // == accepts a difference of 0.0005 but not 0.002, and AreParallel ignores direction.
            Assert.True(new Vector3D(1, 2, 3) == new Vector3D(1.0005, 2, 3));
            Assert.False(new Vector3D(1, 2, 3) == new Vector3D(1.002, 2, 3));
            Assert.True(Vector3D.AreParallel(new Vector3D(2, 0, 0), new Vector3D(-1, 0, 0)));
        }
    }
}
