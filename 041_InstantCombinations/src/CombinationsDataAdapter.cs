/*
 * Reads combination definitions from the Combinations table of a data set, one row per
 * combination, returning each column's value for a zero-based row index as a string or double.
 */
using System;

namespace InstantCombinations
{
	public class CombinationsDataAdapter : ICombinationsDataAdapter
	{
		private CombinationsDataSet comb;
		public CombinationsDataAdapter(CombinationsDataSet combds)
		{
			comb=combds;
		}

		/// <summary>
		/// Counts table rows, so valid indices for the other getters run from zero to this count
		/// minus one.
		/// </summary>
		public int GetCombinationsDefinitionsCount ()
		{
			return comb.Combinations.Rows.Count;
		}

		public String GetCombType (int c)
		{
			return (String)(comb.Combinations.Rows[c]["Type"]);
		}

		public String GetCombName (int c)
		{
			// The number is one-based and zero-padded to three digits, e.g. type "X" at c=4 gives
			// "X005".
			return String.Format("{0}{1:D3}", GetCombType(c), c+1);
		}
		
		public double GetQ (int c)
		{
			return (double)(comb.Combinations.Rows[c]["Q"]);
		}
		
		public double GetG (int c)
		{
			return (double)(comb.Combinations.Rows[c]["G"]);
		}

		public double GetSn (int c)
		{
			return (double)(comb.Combinations.Rows[c]["Sn"]);
		}

		public double GetT (int c)
		{
			return (double)(comb.Combinations.Rows[c]["T"]);
		}

		public double GetWx (int c)
		{
			return (double)(comb.Combinations.Rows[c]["Wx"]);
		}

		public double GetWy (int c)
		{
			return (double)(comb.Combinations.Rows[c]["Wy"]);
		}

		public double GetSpectral (int c)
		{
			return (double)(comb.Combinations.Rows[c]["Spectral"]);
		}
	}
}
