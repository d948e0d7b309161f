using System.Linq;
using Tests.CyteRen;
using Xunit;

namespace Tests.BuildingShell
{
    /// <summary>Run > Checks on the small building of RunJobsTests.</summary>
    [Collection("BasicOperations units")]
    public class RunChecksTests
    {
        /// <summary>
        /// A strip foundation between two of the building's fixed supports, on springs that fit the
        /// default soil (its 0.6 N/mm2 read by the check as 0.06): fixed supports carry a strip on
        /// springs, so the check finds no support that does not fit it.
        /// </summary>
        [Fact]
        public void FixedSupportsFitAStripOnSprings()
        {
            using (ProgramWindow program = new ProgramWindow())
            {
                string dir = RunJobsTests.Building(program);
                try
                {
                    AddStrip(program);
                    string[] checks = RunJobsTests.Run(program, "Run", "Checks");
                    Assert.DoesNotContain(checks, m => m.StartsWith("The support of the strip foundation does not fit it"));
                    Assert.Equal(new[] { "Checking the model for warnings...", "Checks finished." }, checks.Skip(checks.Length - 2));
                }
                finally { System.IO.Directory.Delete(dir, true); }
            }
        }

        /// <summary>
        /// A strip foundation from (0, 0) to (4, 0) m on springs of 0.06, 400 x 800 mm (above the least
        /// width and height that the strip check asks).
        /// </summary>
        internal static BuildingStruct.StripFoundation AddStrip(ProgramWindow program)
        {
            program.ClickLink("SectionView", "linkLabelAddSF_Ortho");
            program.ModelViewBar("barMVPmode", "Add element");
            program.ModelViewBar("barLevelList", "0");
            program.ModelViewBar("barEditItemElementSelection", "Strip foundation");
            program.ClickModelView(new[] { 0d, 0, 0 }, new[] { 4000d, 0, 0 });
            BuildingStruct.StripFoundation strip = ((BuildingKernel.Composite)RunJobsTests.Model(program).StripFoundations)
                .GetChildren().Cast<BuildingStruct.StripFoundation>().Single();
            strip.Ky = strip.Kz = 0.06;
            BuildingApp.Construction con = (BuildingApp.Construction)program.Supervisor.Document.Construction;
            BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH profile = (BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfileORTH)
                ((BuildingStruct.Section.ConcreteStripFoundationSection)con.Informer.GetSection(strip.Section_ID)).Profile;
            profile.Width = 400;
            profile.Height = 800;
            return strip;
        }
    }
}
