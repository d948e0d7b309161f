// Stand-in for the maker's ConcreteDesigner program: the verification results of one shear wall
// design, as its info provider hands them on. The result lists (empty: no results).
using System.Collections.Generic;

namespace ConcreteDesigner.ShearWalls
{
    public class SWMD_VerificationResults
    {
        /// <summary>The results floor by floor (empty: no results).</summary>
        public List<SWMD_Floor> floor_list = new List<SWMD_Floor>();

        /// <summary>The design code the wall was designed to, and whether seismic action was designed for.</summary>
        public Design_code Norm;
        public bool HasQuake;
    }
}
