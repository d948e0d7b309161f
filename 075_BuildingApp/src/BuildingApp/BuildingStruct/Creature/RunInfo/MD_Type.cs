/*
 * Defines two values, SELF and RELATED, with integer values zero and one.
 */
namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
    public enum MD_TYPE
    {
        SELF,
        RELATED
    }
}
