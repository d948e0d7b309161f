// Stand-in for the maker's ConcreteDesigner program: the verification results of one base element
// design, as its info provider hands them on. The number of checks and the result lists (empty: no results).
using System.Collections.Generic;

namespace ConcreteDesigner.BaseElements
{
    public class BEMD_VerificationResults
    {
        public BEMD_VerificationResults(int count)
        {
            Count = count;
        }

        /// <summary>Number of checks the output held (0: no results).</summary>
        public int Count { get; private set; }

        public bool bending_pass;
        /// <summary>Bar diameters of the two layers (0: layer not placed) and their bars.</summary>
        public double bending_Diam_1;
        public double bending_Diam_2;
        public List<BEMD_BendingBar> bar_list_1 = new List<BEMD_BendingBar>();
        public List<BEMD_BendingBar> bar_list_2 = new List<BEMD_BendingBar>();
        public double diamMin;
        public double diamMax;
    }
}
