// Stand-in for the maker's StandAloneMemberDesign program: one loading case of a member design
// output, as STD_MD_ResultsInfoProvider reads it.
namespace StandAloneMemberDesign
{
    public class STD_MD_LoadingCase
    {
    }
}
