/*
 * Adds a temporary support to a new slab with loads, sets its three restraints, saves the job
 * through File > Save as... and opens it back through File > Open..., then hands the restraints
 * read from the opened slab to the test. SaveAsAndOpenBack is shared with the beam's test of the
 * same name.
 */
using System;
using System.IO;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using Tests.EC4UI;
using Xunit;

namespace Tests.EC4Slab
{
    /// <summary>
    /// A slab's temporary support, added in its Global data view, saved as a job and opened back
    /// (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class TemporarySupportSaveTests
    {
        [Fact]
        public void ATemporarySupportsRestraints_AreSavedAndOpenedBack()
        {
            AppDomain program = Ec4Program.Run(SaveAndOpen);

            // The pattern true, false, true mixes both values, so restraints that came back all
            // alike, or with Dx and Dy swapped, would not match.
            Assert.Equal(new[] { true, false, true }, program.GetData("Dx, Dy, Rz"));
        }

        private static void SaveAndOpen()
        {
            string job = Path.Combine(Path.GetTempPath(), "ec4_slabtempsupport_" + Guid.NewGuid().ToString("N") + ".cmp");
            BeamJobsTests.Add(SlabJobsTests.NewSlabWithLoads(false), "btnAddTempSupport");
            TemporarySupport support = (TemporarySupport)((Slab)Ec4Program.Workspace.App.SlabApp.Document.Construction.ActiveSubRoot).TempSupports[0];
            support.SetDx(true);
            support.SetDy(false);
            support.SetRz(true);
            support.CommandHandler.Commit();
            SaveAsAndOpenBack(job);
            // The support is fetched again from the first slab of the root after Open, so what is
            // checked is what Open read and not the object set above.
            support = (TemporarySupport)((Slab)Ec4Program.Workspace.App.SlabApp.Document.Construction.Root[0]).TempSupports[0];
            AppDomain.CurrentDomain.SetData("Dx, Dy, Rz", new[] { support.Dx, support.Dy, support.Rz });
            BeamJobsTests.Delete(job);
        }

        /// <summary>File > Save as... to the job, then File > Open... of it, the job in hand not saved again.</summary>
        internal static void SaveAsAndOpenBack(string job)
        {
            Ec4Program.Answer(form => { Ec4Program.ChooseFile(form, job); return false; });
            Ec4Program.Click("File", "Save as...");
            Ec4Program.Answer(form =>
            {
                if (form.Text == "Open")
                    Ec4Program.ChooseFile(form, job);
                else
                    Ec4Program.Press(form, "No");
                return false;
            });
            Ec4Program.Click("File", "Open...");
        }
    }
}
