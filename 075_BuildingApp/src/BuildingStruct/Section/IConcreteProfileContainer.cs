/*
 * Lets implementers get and set a ConcreteProfile through one Profile property.
 */
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;

namespace BuildingStruct.Section
{
  public interface IConcreteProfileContainer
  {
    ConcreteProfile Profile { get; set; }    
  }
}
