/*
 * Nine linear element kinds, covering steel and concrete beams, columns, bracing and strip
 * foundations.
 */
namespace BuildingStruct
{
  public enum LinearElementType
  {
    SECONDARYBEAM,
    PRIMARYBEAM,
    COMPOSITE_SECONDARYBEAM,
    COMPOSITE_PRIMARYBEAM,
    CONCRETE_BEAM,
    STEEL_COLUMN,
    CONCRETE_COLUMN,
    BRACING,
    STRIPFOUNDATION
  }
}
