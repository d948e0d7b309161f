// Stand-in for the maker's ConcreteDesigner program: the verification results of one concrete column
// design, as its info provider hands them on. The result lists (empty: no results).
using System.Collections.Generic;

namespace ConcreteDesigner.ConcreteColumn
{
    public class CCMD_VerificationResults
    {
        /// <summary>The reinforcement of the critical zones and of the rest of the column.</summary>
        public CCMD_Res criticalRes = new CCMD_Res();
        public CCMD_Res non_criticalRes = new CCMD_Res();
        public List<CCMD_Critical_Zone> zone_list = new List<CCMD_Critical_Zone>();

        /// <summary>The design code the column was designed to, and whether seismic action was designed for.</summary>
        public Design_code Norm;
        public bool HasQuake;
    }
}
