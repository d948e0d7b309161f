// Stand-in for the maker's ConcreteDesigner program: which web reinforcement of a shear wall is
// shown first. BuildingShell only stores it; no member is named there.
namespace ConcreteDesigner.ShearWalls
{
    public enum SWMD_WebReinforcement_Priority
    {
    }
}
