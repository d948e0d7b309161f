// Stand-in for the maker's EC4CompositeProc program: the shear connector check of a composite beam
// (connectors needed by the two checks and those the user placed), as its results info providers
// hand it on. It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_ConnectorCheck
    {
        public EC4_ConnectorCheck(double needed, double needed1, double user)
        {
            Needed = needed;
            Needed1 = needed1;
            User = user;
        }

        public double Needed { get; private set; }
        public double Needed1 { get; private set; }
        public double User { get; private set; }
    }
}
