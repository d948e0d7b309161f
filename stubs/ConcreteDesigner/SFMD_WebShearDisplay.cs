// Stand-in for the maker's ConcreteDesigner program: which web shear reinforcement of a strip
// foundation is shown, the normal one or the concomitant (CONCOM) one.
namespace ConcreteDesigner.StripFoundations
{
    public enum SFMD_WebShearDisplay
    {
        Normal,
        CONCOM
    }
}
