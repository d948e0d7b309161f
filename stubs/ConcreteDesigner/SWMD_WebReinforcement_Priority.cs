// Stand-in for the maker's ConcreteDesigner program: which web reinforcement of a shear wall is
// shown first: the grid or the stirrups.
namespace ConcreteDesigner.ShearWalls
{
    public enum SWMD_WebReinforcement_Priority
    {
        Grid,
        Stirrups
    }
}
