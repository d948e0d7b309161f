/*
 * Lets implementers get and set a SteelProfile through the ProfileStart property.
 */
using BuildingApp.BuildingStruct.Section.SteelProfiles;

namespace BuildingStruct.Section
{
  public interface ISteelProfileContainer
  {
    SteelProfile ProfileStart { get; set; }
  }
}
