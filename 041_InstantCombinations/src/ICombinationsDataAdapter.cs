using System;

namespace InstantCombinations
{
	/// <summary>
	/// Read access to the combination definitions: one row per combination, its type and the
	/// factor of each load family (G, Q, Sn, T, Wx, Wy, Spectral), by zero-based row index.
	/// </summary>
	public interface ICombinationsDataAdapter
	{
		int GetCombinationsDefinitionsCount ();
		String GetCombType (int c);
		String GetCombName (int c);
		double GetQ (int c);
		double GetG (int c);
		double GetSn (int c);
		double GetT (int c);
		double GetWx (int c);
		double GetWy (int c);
		double GetSpectral (int c);
	}
}
