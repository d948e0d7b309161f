using System.IO;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Meshed_Data_Structure;
using Xunit;

namespace Tests.EC4Slab
{
    /// <summary>
    /// The slab's mesh, kept with the job: saved and opened back as the slab application saves and
    /// opens its job file.
    /// </summary>
    [Collection("Working directory")]
    public class MeshedDataTests
    {
        // An opening from 200 to 400 mm in each phase and the crack check off (as the self weights'
        // mesh has it) come back as they were saved.
        [Fact]
        public void ASavedMesh_OpensBackWithItsOpeningsAndItsCrackCheck()
        {
            ShearChecksTests.InSlab((app, c, slab) =>
            {
                Opening opening = new Opening { IsContinuous = true, StartPosition = 200, EndPosition = 400, NumberOfSideSupports = NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE, Section_ID = "S1" };
                slab.MeshedModel = new MeshedData(true, new double[0], new Member[0], new Section[0], new NewDistributedLoad[0][],
                    new NewConcentratedLoad[0][], new[] { opening }, new[] { opening }, 500, 100, false);
                string job = Path.Combine(Directory.GetCurrentDirectory(), "slab.cmp");

                Assert.True(app.SaveDocumentToNewFile(job, new object[0], new string[0]));
                Assert.Null(app.OpenDocument(job));

                MeshedData mesh = ((Slab)((Construction)app.Document.Construction).Root[0]).MeshedModel;
                Assert.False(mesh.Crack_SLS_Check_Check_For_Crack);
                foreach (Opening[] openings in new[] { mesh.Construction_Phase_Openings_No_Provolo, mesh.Mixed_Phase_Openings_No_Provolo })
                {
                    Assert.Equal(new[] { opening }, openings);
                }
            });
        }
    }
}
