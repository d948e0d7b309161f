namespace EC3.Operations
{
	/// <summary>
	/// Description of WICSNsdIsPositive_MysdIsPositive.
	/// </summary>
	public sealed class WICSNsdIsPositive_MysdIsPositive:WICSNsdExists_MysdIsPositive
	{
		/// <summary>
		/// Calculates the value tf acording to EN 1993-1-8
		/// </summary>
		/// <param name="tlf">Thickness of the lower flange.</param>
		public double get_tf( double tlf)
		{
			// For this sign combination tf is simply the lower flange thickness; no other
			// dimension is involved.
			return tlf;
		}
	}

	/// <summary>
	/// Description of WICSNsdIsPositive_MysdIsNegative.
	/// </summary>
	public sealed class WICSNsdIsPositive_MysdIsNegative :WICSNsdExists_MysdIsNegative
	{
		/// <summary>
		/// Calculates the value tf acording to EN 1993-1-8
		/// </summary>
		/// <param name="tuf">Thickness of the upper flange.</param>
		public double get_tf(double tuf)
		{
			// For this sign combination tf is the upper flange thickness, which mirrors the
			// positive-moment class that returns tlf.
			return tuf;
		}
	}
}
