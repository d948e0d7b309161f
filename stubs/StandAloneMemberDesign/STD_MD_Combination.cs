// Stand-in for the maker's StandAloneMemberDesign program: one load combination of a member design
// output, as STD_MD_ResultsInfoProvider reads it.
namespace StandAloneMemberDesign
{
    public class STD_MD_Combination
    {
        public STD_MD_Combination(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
