/*
 * Three fire protection options, UNPROTECTED, CONTOUR and BOX, valued zero to two.
 */
namespace BuildingApp.Fire
{
    public enum FIRE_PROTECTION
    {
        UNPROTECTED,
        CONTOUR,
        BOX
    }
}
