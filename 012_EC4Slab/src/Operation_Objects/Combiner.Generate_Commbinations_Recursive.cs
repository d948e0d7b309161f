namespace EC4_Slab.Operation_Objects
{
    public partial class Combiner
    {
        /// <summary>
        /// Fills r with every row of factor indices for the n participating loading cases: each
        /// position from position on takes each index 0 .. cases-1, so r gets cases^n rows, each a
        /// copy of qcomb once all positions are set (index 0 first, the last position changing
        /// fastest).
        /// </summary>
        private static void Generate_Commbinations_Recursive(int position, int n, int cases, int[] qcomb, ref System.Collections.ArrayList r)
        {
            if (position == n)
            {
                r.Add(qcomb.Clone());
                return;
            }
            for (int i = 0; i < cases; i++)
            {
                qcomb[position] = i;
                Generate_Commbinations_Recursive(position + 1, n, cases, qcomb, ref r);
            }
        }
    }
}
