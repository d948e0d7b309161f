/*
 * Obsolete internal interface whose single method returns a default SectionType.
 */
namespace BuildingStruct.Section.Factory
{
  [System.Obsolete]
  interface ISectionTypeFactory
  {
    SectionType GetDefaultSection();
  }
}
