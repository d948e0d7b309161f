// Stand-in for the maker's ConcreteDesigner program: the verification results of one concrete column
// design, as its info provider hands them on. Only the number of checks read is kept.
namespace ConcreteDesigner.ConcreteColumn
{
    public class CCMD_VerificationResults
    {
        public CCMD_VerificationResults(int count)
        {
            Count = count;
        }

        /// <summary>Number of checks the output held (0: no results).</summary>
        public int Count { get; private set; }
    }
}
