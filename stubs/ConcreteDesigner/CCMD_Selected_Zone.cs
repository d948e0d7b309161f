// Stand-in for the maker's ConcreteDesigner program: the zone of a concrete column whose
// reinforcement is shown. BuildingShell only stores it; no member is named there.
namespace ConcreteDesigner.ConcreteColumn
{
    public enum CCMD_Selected_Zone
    {
    }
}
