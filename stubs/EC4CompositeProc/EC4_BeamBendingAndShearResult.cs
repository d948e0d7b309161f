// Stand-in for the maker's EC4CompositeProc program: the bending and shear check of a composite
// beam (its bending ratio Kappa, shear ratio Delta and their interaction Kappa_Delta), as its
// results info providers hand it on. It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_BeamBendingAndShearResult : EC4_ResultBase
    {
        public EC4_BeamBendingAndShearResult(EC4_Combination combination, double kappa, double delta, double kappaDelta, double limit)
            : base(combination, limit)
        {
            Kappa = kappa;
            Delta = delta;
            Kappa_Delta = kappaDelta;
        }

        public double Kappa { get; private set; }
        public double Delta { get; private set; }
        public double Kappa_Delta { get; private set; }
    }
}
