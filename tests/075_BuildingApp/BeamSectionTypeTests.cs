/*
 * Checks that a BeamSectionType keeps its end profile through binary serialization and two rounds
 * of cloning. The profile comes from the sections database, which is found through
 * DirectoriesManager, so the directories must be initialized with the test folder before
 * GetProfile runs. It shares the units collection with the other tests that use static state.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BuildingApp;
using BuildingApp.BuildingStruct.Section.SteelProfiles;
using BuildingKernel;
using BuildingStruct.Section;
using Xunit;

namespace Tests.BuildingAppPart
{
    [Collection("BasicOperations units")]
    public class BeamSectionTypeTests
    {
        [Fact]
        public void AUniformBeamSectionLoadedFromAFileIsCopiedWithItsProfileAtBothEnds()
        {
            // The profiles are read back from the sections' database beside the tests.
            DirectoriesManager.Instance.InitializeDirectories(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            BeamSectionType section = new BeamSectionType("S1", false, SteelProfileAdapter.Instance.GetProfile("IPE300", "IPE"), null);
            MemoryStream file = new MemoryStream();
            new BinaryFormatter().Serialize(file, section);
            file.Position = 0;
            BeamSectionType loaded = (BeamSectionType)new BinaryFormatter().Deserialize(file);

            // Both the clone of the loaded object and a clone of that clone must still carry the
            // IPE300 end profile.
            BeamSectionType copy = (BeamSectionType)loaded.Clone();
            Assert.Equal("IPE300", copy.ProfileEnd.Name);
            Assert.Equal("IPE300", ((BeamSectionType)copy.Clone()).ProfileEnd.Name);
        }
    }
}
