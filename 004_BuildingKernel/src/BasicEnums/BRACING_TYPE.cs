/*
 * Enumerates bracing diagonal layouts, numbered from 1, including an explicit UNKNOWN member.
 */
namespace BasicEnums
{
    /// <summary>
    /// Diagonal types
    /// </summary>
    public enum BRACING_TYPE
    {
        V = 1,
        Vx = 2,
        X = 3,
        UNKNOWN = 4,
        DIAGONAL = 5,
        KNEE_SINGLE = 6,
    };
}
