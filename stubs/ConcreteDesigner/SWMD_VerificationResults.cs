// Stand-in for the maker's ConcreteDesigner program: the verification results of one shear wall
// design, as its info provider hands them on. Only the number of checks read is kept.
namespace ConcreteDesigner.ShearWalls
{
    public class SWMD_VerificationResults
    {
        public SWMD_VerificationResults(int count)
        {
            Count = count;
        }

        /// <summary>Number of checks the output held (0: no results).</summary>
        public int Count { get; private set; }
    }
}
