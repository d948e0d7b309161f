// Stand-in for the maker's EC4CompositeProc program: one design check of a composite member (its
// worst value against its limit), as its results info providers hand it on. It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_Result : EC4_ResultBase
    {
        public EC4_Result(EC4_Combination combination, double result, double limit)
            : base(combination, limit)
        {
            Result = result;
        }

        public double Result { get; private set; }
    }
}
