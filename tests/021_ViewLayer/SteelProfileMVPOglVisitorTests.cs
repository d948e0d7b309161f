using BuildingApp.BuildingStruct.Section.SteelProfiles;
using ViewLayer.Visitor;
using Xunit;

namespace Tests.ViewLayerPart
{
    public class SteelProfileMVPOglVisitorTests
    {
        static devDept.Eyeshot.Point2D[] Outline(object profile, bool inner)
        {
            SteelProfileMVPOglVisitor v = new SteelProfileMVPOglVisitor();
            v.Visit(profile);
            return inner ? v.GeneratedDataIn : v.GeneratedDataOut;
        }

        [Fact]
        public void IRolledTakesFlangeAndWebThicknessEachInItsPlace()
        {
            // H 200, B 100, web 6, flange 10: the flange underside is at 100 - 10 = 90 and the
            // web face at 6 / 2 = 3.
            devDept.Eyeshot.Point2D[] o = Outline(new SteelProfileIRolled("c", "I", 200, 100, 6, 10, 0), false);
            Assert.Equal(13, o.Length);
            Assert.Equal(50, o[2].X, 6);
            Assert.Equal(90, o[2].Y, 6);
            Assert.Equal(3, o[3].X, 6);
        }

        [Fact]
        public void HollowSectionsPutWidthAcrossAndHeightUp()
        {
            // RHS H 200, B 100, T 10: corner (50, 100), hole corner (40, 90).
            SteelProfileRHS rhs = new SteelProfileRHS("c", "R", 200, 100, 10, 0, 0);
            Assert.Equal(50, Outline(rhs, false)[0].X, 6);
            Assert.Equal(100, Outline(rhs, false)[0].Y, 6);
            Assert.Equal(90, Outline(rhs, true)[0].Y, 6);
            // SHS side 100, T 10: a square hole of half side 40.
            devDept.Eyeshot.Point2D h = Outline(new SteelProfileSHS("c", "S", 100, 10, 0, 0), true)[0];
            Assert.Equal(40, h.X, 6);
            Assert.Equal(40, h.Y, 6);
        }
    }
}
