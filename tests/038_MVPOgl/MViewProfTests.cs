using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using MVP_Ogl;
using Xunit;

namespace Tests.MVPOglPart
{
    public class MViewProfTests
    {
        [Fact]
        public void GridFromDrawingTakesEndCoordinatesMergedAndSorted()
        {
            MViewProf view = new MViewProf();
            view.InitializeWorkplane(null, null, null);
            IList<double> xs = null, ys = null, zs = null;
            view.OnAutocadUpdated += (o, a) => { xs = a.x_list; ys = a.y_list; zs = a.z_list; };
            ArrayList drawing = new ArrayList();
            drawing.Add(new Line(new Point3D(10, 2, 3), new Point3D(5, 0, 0), Color.Black));
            drawing.Add(new Line(new Point3D(5.00003, 2, 0), new Point3D(0, 0, 3), Color.Black));

            view.ManageAutocadEntities(drawing, true);

            // x ends 10, 5, 5.00003, 0: 5.00003 rounds to 5.0000 (4 decimals) and lies within
            // 0.0001 of the 5 kept before it, so it is dropped; the rest are sorted.
            Assert.Equal(new double[] { 0, 5, 10 }, xs);
            Assert.Equal(new double[] { 0, 2 }, ys);
            Assert.Equal(new double[] { 0, 3 }, zs);
            // Imported lines are made unpickable, so picking only hits model entities.
            Assert.False(((Entity)drawing[0]).Selectable);
        }
    }
}
