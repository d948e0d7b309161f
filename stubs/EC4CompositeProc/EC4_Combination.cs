// Stand-in for the maker's EC4CompositeProc program: one load combination of a composite design
// output (its limit state, the phase it acts in and the factor of each loading case), as its
// results info providers hand it on. It holds what it is given.
using System.Collections.Generic;

namespace EC4CompositeProc
{
    public class EC4_Combination
    {
        public EC4_Combination(EC4_LIMIT_STATE limitState, EC4_LOAD_APPLICATION_PHASE phase)
        {
            LimitState = limitState;
            Phase = phase;
            LoadingCase_dictionary = new Dictionary<EC4_LoadingCase, double>();
        }

        public EC4_LIMIT_STATE LimitState { get; private set; }
        public EC4_LOAD_APPLICATION_PHASE Phase { get; private set; }

        /// <summary>Each loading case of the combination with its factor.</summary>
        public IDictionary<EC4_LoadingCase, double> LoadingCase_dictionary { get; private set; }
    }
}
