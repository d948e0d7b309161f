using Global_Classes;
using Xunit;

namespace Tests.GlobalClasses
{
    public class VectorTests
    {
        static void Same(double x, double y, double z, Vector v)
        {
            Assert.Equal(x, v.X, 10);
            Assert.Equal(y, v.Y, 10);
            Assert.Equal(z, v.Z, 10);
        }

        [Fact]
        public void ArithmeticIsComponentWise()
        {
            Vector a = new Vector(1, 2, 3), b = new Vector(4, 5, 6);
            Same(5, 7, 9, a + b);
            Same(3, 3, 3, b - a);
            Same(2, 4, 6, a * 2);
            Same(0.5, 1, 1.5, a / 2);

            // (3, 0, 4) has length 5.
            Vector n = new Vector(3, 0, 4);
            n.Normalize();
            Same(0.6, 0, 0.8, n);
        }

        [Fact]
        public void EqualityHasTheLengthTolerance()
        {
            // Each coordinate within 1e-4 counts as the same point.
            Assert.True(new Vector(1, 2, 3) == new Vector(1.00005, 2, 2.99995));
            Assert.True(new Vector(1, 2, 3) != new Vector(1, 2.001, 3));
            Assert.False(new Vector(1, 2, 3).Equals(new Vector(1, 2, 3.001)));
        }

        [Fact]
        public void ComparedWithNull_IsUnequal()
        {
            Vector v = new Vector(1, 2, 3), none = null;
            Assert.False(v == null);
            Assert.True(v != null);
            Assert.True(none == null);
            Assert.False(v.Equals(null));
        }
    }
}
