/*
 * Selects which elements to include: beams, columns with bracings, supports, or all.
 */
namespace BuildingStruct
{
    public enum Containment_Selector
    {
        Beams,
        Columns_Bracings,
        Supports,
        All
    }
}
