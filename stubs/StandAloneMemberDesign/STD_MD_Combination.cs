// Stand-in for the maker's StandAloneMemberDesign program: one load combination of a member design
// output and its limit state, as STD_MD_ResultsInfoProvider reads it.
namespace StandAloneMemberDesign
{
    public class STD_MD_Combination
    {
        public STD_MD_Combination(string name, STD_MD_LIMIT_STATE limitState)
        {
            Name = name;
            LimitState = limitState;
        }

        public string Name { get; private set; }
        public STD_MD_LIMIT_STATE LimitState { get; private set; }
    }
}
