using System.Collections;
using System.Drawing;
using DrawArea;
using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using Xunit;

namespace Tests.DrawAreaPart
{
    public class my_DrawArea_ResTests
    {
        [Fact]
        public void SelectElementsPicksTheIdThatMatchesTheCondition()
        {
            // Built in its standard (MODE_NONE) mode; a mode without a mode object would throw here.
            my_DrawArea_Res view = new my_DrawArea_Res();
            view.MVP_IdTable = new Hashtable();
            Line beam7 = new Line(new Point3D(0, 0, 0), new Point3D(5, 0, 0), Color.Black);
            Line beam8 = new Line(new Point3D(5, 0, 0), new Point3D(9, 0, 0), Color.Black);
            Line axis = new Line(new Point3D(0, 0, 0), new Point3D(0, 9, 0), Color.Black);
            beam8.Selected = true;
            axis.Selected = true;
            view.Entities.AddRange(new object[] { beam7, beam8, axis });
            view.MVP_IdTable[beam7] = 7;
            view.MVP_IdTable[beam8] = 8;

            view.SelectElements("7");

            // id 7 matches, id 8 is cleared, the entity with no id keeps its state.
            Assert.True(beam7.Selected);
            Assert.False(beam8.Selected);
            Assert.True(axis.Selected);
        }
    }
}
