using BuildingMath;
using Xunit;

namespace Tests.BuildingMathPart
{
    public class InstantTransformationsTests
    {
        // Line.MoveToLocal / MoveToGlobal carry points between members' local axes this way.
        [Fact]
        public void APointPassesFromOneMembersAxesToAnothers()
        {
            // Member A runs along +X from (1,1,1), no roll: its local (1,2,3) is the global (2,3,4).
            // Member B runs along +Z from (1,0,0): x = (0,0,1), y = global Y (0,1,0), z = x × y = (-1,0,0);
            // a 90° roll turns y onto z: y' = (-1,0,0), z' = (0,-1,0).
            // From B's start the point is r = (1,3,4): (r·x, r·y', r·z') = (4, -1, -3).
            double x = 0, y = 0, z = 0;
            InstantTransformations.Local_To_Local(0, 1, 1, 1, 3, 1, 1, System.Math.PI / 2, 1, 0, 0, 1, 0, 5,
                1, 2, 3, ref x, ref y, ref z, true);
            Assert.Equal(4, x, 9);
            Assert.Equal(-1, y, 9);
            Assert.Equal(-3, z, 9);
        }
    }
}
