/*
 * Adds tf to the inherited Msd-positive members through WICS_tf_BASE case 2.
 */
namespace EC3.Operations
{
	/// <summary>
	/// Description of WICSNsdIsNegative_MysdIsPositive.
	/// </summary>
	public sealed class WICSNsdIsNegative_MysdIsPositive:WICSNsdExists_MysdIsPositive
	{
		public double get_tf( double cuf, double clf, double tuf, double tlf,
		                   double zanp, double hw)
		{
			// The Nsd-negative, Msd-negative class calls case 3 with identical arguments.
			return WICS_tf_BASE.get_tf_Case2(  cuf,  clf,  tuf,  tlf, zanp ,  hw);
		}
	}
}
