// Stand-in for the maker's StandAloneMemberDesign program: the limit state of a combination of its
// output (the limit_state column of its output DataSet).
namespace StandAloneMemberDesign
{
    public enum STD_MD_LIMIT_STATE
    {
        SLS,
        ULS,
        ULA
    }
}
