using System.Linq;
using System.Windows.Forms;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingKernel;
using BuildingStruct;
using Tests.CyteRen;
using Xunit;

namespace Tests.BuildingShell
{
    /// <summary>Edit > Generate automatic loads, on the slabs that lie beside a beam.</summary>
    [Collection("BasicOperations units")]
    public class AutomaticLoadsTests
    {
        /// <summary>
        /// Two primary steel beams, 6 m long and 4 m apart at the level of 2 m, and between them
        /// three slabs side by side along the beams, 1, 3 and 2 m wide, with 0, 1 and 2 kN/m2 of
        /// extra permanent load. Each slab gives the first beam its own strip load, over the
        /// stretch of the beam that the slab lies beside: G = (2.5 + extra) kN/m2 x 2 m (half the
        /// way to the other beam), -5, -7 and -9 N/mm, from 0 to 1000, 1000 to 4000 and 4000 to
        /// 6000 mm.
        /// </summary>
        [Fact]
        public void EachSlabBesideABeamLoadsTheStretchItLiesBeside()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                program.Click("View", "Grids");
                foreach (Form grid in Application.OpenForms.OfType<ApplicationGUI.ApplicationForms.Grid.XtraGridForm>().ToArray())
                    grid.Close();
                program.ClickLink("SectionView", "linkLabelAddBSect");
                program.ClickLink("SectionView", "linkLabelAddPSect");
                program.ModelViewBar("barDirList", "Plan");
                program.ModelViewBar("barLevelList", "2");
                program.ModelViewBar("barMVPmode", "Add element");
                program.ModelViewBar("barEditItemElementSelection", "Primary steel beam");
                program.ClickModelView(new[] { 0.0, 0, 2000 }, new[] { 6000.0, 0, 2000 });
                program.ModelViewBar("barEditItemElementSelection", "Primary steel beam");
                program.ClickModelView(new[] { 0.0, 4000, 2000 }, new[] { 6000.0, 4000, 2000 });
                double[] xs = { 0, 1000, 4000, 6000 };
                for (int i = 0; i < 3; i++)
                {
                    program.ModelViewBar("barEditItemElementSelection", "Slab");
                    program.ClickModelView(new[] { xs[i], 0, 2000 }, new[] { xs[i + 1], 0, 2000 },
                        new[] { xs[i + 1], 4000, 2000 }, new[] { xs[i], 4000, 2000 });
                }
                Building b = (Building)program.Supervisor.Document.Construction.ActiveSubRoot;
                Slab[] slabs = ((Composite)b.Slabs).GetChildren().OfType<Slab>().ToArray();
                Assert.Equal(3, slabs.Length);
                foreach (Slab slab in slabs)
                    slab.XtraG = -0.001 * System.Array.IndexOf(xs, slab._area.Cast<BuildingGeometry.IPoint>().Min(p => p.X));

                program.Answer(f => true);
                program.Click("Edit", "Generate automatic loads");
                MenuStrip menus = program.Form.Controls.OfType<MenuStrip>().Single();
                LinearLoadingCase g = null;
                Assert.True(ProgramWindow.Until(() => menus.Enabled && (g = ((Composite)((Beam)b.Beams[0]).LoadingCases).GetChildren()
                    .OfType<LinearLoadingCase>().FirstOrDefault(lc => lc.LoadType == BasicEnums.LOAD_TYPE.G)) != null));

                DistributedLoad[] loads = ((Composite)g.Distributed).GetChildren().OfType<DistributedLoad>().OrderBy(l => l.Position.X).ToArray();
                Assert.Equal(new[] { 0.0, 1000, 4000 }, loads.Select(l => l.Position.X));
                Assert.Equal(new[] { 1000.0, 3000, 2000 }, loads.Select(l => l.Length));
                Assert.Equal(new[] { -5.0, -7, -9 }, loads.Select(l => System.Math.Round(l.Height1, 6)));
                Assert.Equal(new[] { -5.0, -7, -9 }, loads.Select(l => System.Math.Round(l.Height2, 6)));
            }
        }
    }
}
