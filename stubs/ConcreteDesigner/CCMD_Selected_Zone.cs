// Stand-in for the maker's ConcreteDesigner program: the zone of a concrete column whose
// reinforcement is shown, the critical zones or the rest of the column.
namespace ConcreteDesigner.ConcreteColumn
{
    public enum CCMD_Selected_Zone
    {
        CRITICAL,
        NON_CRITICAL
    }
}
