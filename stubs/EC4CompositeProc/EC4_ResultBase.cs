// Stand-in for the maker's EC4CompositeProc program: what its design check results share, the
// combination that governs the check and the check's limit. A result holds what it is given.
namespace EC4CompositeProc
{
    public abstract class EC4_ResultBase
    {
        protected EC4_ResultBase(EC4_Combination combination, double limit)
        {
            Combination = combination;
            Limit = limit;
        }

        /// <summary>The governing combination; null when the check has none.</summary>
        public EC4_Combination Combination { get; private set; }

        public double Limit { get; private set; }
    }
}
