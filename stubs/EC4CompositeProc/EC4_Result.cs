// Stand-in for the maker's EC4CompositeProc program: one design check of a composite member (its worst value), as its results
// info providers hand it on. BuildingShell names no member of it.
namespace EC4CompositeProc
{
    public class EC4_Result
    {
    }
}
