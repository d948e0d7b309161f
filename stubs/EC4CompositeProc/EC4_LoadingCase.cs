// Stand-in for the maker's EC4CompositeProc program: one loading case of a composite design output
// (its load type, the phase it is applied in and, for self-weight, whether it is the concrete's),
// as its results info providers hand it on. It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_LoadingCase
    {
        public EC4_LoadingCase(EC4_LOAD_TYPE lcType, EC4_LOAD_APPLICATION_PHASE phase, bool isConcreteSelfWeight)
        {
            LcType = lcType;
            Phase = phase;
            IsConcreteSelfWeight = isConcreteSelfWeight;
        }

        public EC4_LOAD_TYPE LcType { get; private set; }
        public EC4_LOAD_APPLICATION_PHASE Phase { get; private set; }
        public bool IsConcreteSelfWeight { get; private set; }
    }
}
