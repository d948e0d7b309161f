/*
 * Distinguishes two modes, STAND_ALONE and LINKED, with integer values zero and one.
 */
namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
    public enum INSTANT_MD_TYPE
    {
        STAND_ALONE,
        LINKED
    }
}
