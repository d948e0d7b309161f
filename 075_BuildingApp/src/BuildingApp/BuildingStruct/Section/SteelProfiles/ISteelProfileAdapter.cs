/*
 * Queries steel profiles: checks whether one exists and fetches it by name and catalog, lists
 * section names by type, and reads single numeric attributes.
 */
using System.Collections.Generic;
using BuildingApp.BuildingStruct.Section;
using BuildingApp.BuildingStruct.Section.SteelProfiles;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
  public interface ISteelProfileAdapter
  {
    bool ProfileExists(string name, string catalog);
    List<string> GetListOfSectionsNames(string type);
    SteelProfile GetProfile(string name, string catalog);
    double GetProfileAttribute(string type, string name, string attribute);
    /// <summary>
    /// This overload takes the attribute as a ProfileAttribute value instead of a string.
    /// </summary>
    double GetProfileAttribute(string type, string name, ProfileAttribute attribute);
  }
}
