/*
 * Distinguishes fixed from pinned constraints; numbering starts at 1, not 0.
 */
namespace BasicEnums
{
    public enum CONSTRAINT_TYPE
    {
        FIXED = 1,
        PINNED = 2,
    }
}
