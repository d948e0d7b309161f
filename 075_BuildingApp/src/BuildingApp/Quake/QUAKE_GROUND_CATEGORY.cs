/*
 * Five quake ground categories, A through E, valued zero to four.
 */
namespace BuildingApp.Quake
{
    public enum QUAKE_GROUND_CATEGORY
    {
        A,
        B,
        C,
        D,
        E
    }
}
