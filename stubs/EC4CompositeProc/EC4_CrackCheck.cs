// Stand-in for the maker's EC4CompositeProc program: the crack (reinforcement resistance) check of
// a composite beam, the reinforcement needed and the one there is, as its results info providers
// hand it on. It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_CrackCheck
    {
        public EC4_CrackCheck(double neededReinf, double existentReinf)
        {
            Needed_reinf = neededReinf;
            Existent_reinf = existentReinf;
        }

        public double Needed_reinf { get; private set; }
        public double Existent_reinf { get; private set; }
    }
}
