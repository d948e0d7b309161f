namespace EC4_Beam.Operation_Objects
{
	public partial class Combiner
    {
        /// <summary>
        /// Fills patterns with every row of factor indices for the loads from position on: each of
        /// the n positions takes each index 0 .. cases-1, so patterns gets cases^n rows, each a
        /// copy of combination once all positions are set (index 0 first, the last position
        /// changing fastest).
        /// </summary>
        private static void Generate_Commbinations_Recursive(int position, int n, int cases, int[] combination, ref System.Collections.ArrayList patterns)
        {
            if (position == n)
            {
                patterns.Add(combination.Clone());
                return;
            }
            for (int i = 0; i < cases; i++)
            {
                combination[position] = i;
                Generate_Commbinations_Recursive(position + 1, n, cases, combination, ref patterns);
            }
        }
    }
}
