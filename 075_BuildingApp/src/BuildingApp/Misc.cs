/*
 * Declares two small enums, SECTION_TYPE and PLACEMENT_TYPE, each with two values.
 */
namespace BuildingApp
{
  public enum SECTION_TYPE
  {
    STANDARD,
    WELDED
  }

  public enum PLACEMENT_TYPE
  {
    NORMAL,
    BASE
  }
}
