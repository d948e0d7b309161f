// Stand-in for the maker's EC4CompositeProc program: one geometric check of the shear connectors of
// a composite beam, as its results info providers hand it on. It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_GeomConnectorCheck
    {
        public EC4_GeomConnectorCheck(bool pass)
        {
            Pass = pass;
        }

        public bool Pass { get; private set; }
    }
}
