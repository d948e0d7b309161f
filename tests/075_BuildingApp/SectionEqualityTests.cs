/*
 * Checks that a foundation base section and a concrete beam section, each built from a name and a
 * profile, compare equal to the object their Clone returns.
 */
using BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter;
using BuildingStruct.Section;
using Xunit;

namespace Tests.BuildingAppPart
{
    public class SectionEqualityTests
    {
        [Fact]
        public void ABaseElementSectionEqualsItsCopy()
        {
            BaseElementSection section = new BaseElementSection("B1", new Profile3D_Tau("B1"));
            // Comparing with the clone tests Equals between two objects rather than against
            // itself.
            Assert.True(section.Equals(section.Clone()));
        }

        [Fact]
        public void AConcreteBeamSectionEqualsItsCopy()
        {
            ConcreteBeamSection section = new ConcreteBeamSection("C1", ConcreteProfileFactory.CreateOrthogon());
            Assert.True(section.Equals(section.Clone()));
        }
    }
}
