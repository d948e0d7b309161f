// Stand-in for the maker's EC4CompositeProc program: the crack (reinforcement resistance) check of a composite beam, as its results
// info providers hand it on. BuildingShell names no member of it.
namespace EC4CompositeProc
{
    public class EC4_CrackCheck
    {
    }
}
