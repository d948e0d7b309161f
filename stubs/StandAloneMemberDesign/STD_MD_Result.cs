// Stand-in for the maker's StandAloneMemberDesign program: one check result of a member design
// output (the combination and its check criterion), as STD_MD_ResultsInfoProvider reads it.
namespace StandAloneMemberDesign
{
    public class STD_MD_Result
    {
        public STD_MD_Result(string combination, double criterion)
        {
            Combination = combination;
            Criterion = criterion;
        }

        public string Combination { get; private set; }

        /// <summary>Check criterion (utilisation); above 1 the member fails.</summary>
        public double Criterion { get; private set; }
    }
}
