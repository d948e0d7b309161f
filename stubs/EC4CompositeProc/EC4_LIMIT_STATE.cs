// Stand-in for the maker's EC4CompositeProc program: the limit state of a combination of its
// output, the serviceability or the ultimate one.
namespace EC4CompositeProc
{
    public enum EC4_LIMIT_STATE
    {
        SLS,
        ULS
    }
}
