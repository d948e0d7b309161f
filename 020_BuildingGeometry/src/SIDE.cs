/*
 * Names a side: left, right, or UNDEFINED, which is the default value zero.
 */
namespace BuildingGeometry
{
    public enum SIDE
    {
        UNDEFINED,
        LEFTSIDE,
        RIGHTSIDE
    }
}
