// Stand-in for the maker's EC4CompositeProc program: one load combination of a composite design output, as its results
// info providers hand it on. BuildingShell names no member of it.
namespace EC4CompositeProc
{
    public class EC4_Combination
    {
    }
}
