// Stand-in for the maker's EC4CompositeProc program: the bending and shear check of a composite
// slab (its bending ratio Kappa and shear ratio Delta), as its results info providers hand it on.
// It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_SlabBendingAndShearResult : EC4_ResultBase
    {
        public EC4_SlabBendingAndShearResult(EC4_Combination combination, double kappa, double delta, double limit)
            : base(combination, limit)
        {
            Kappa = kappa;
            Delta = delta;
        }

        public double Kappa { get; private set; }
        public double Delta { get; private set; }
    }
}
