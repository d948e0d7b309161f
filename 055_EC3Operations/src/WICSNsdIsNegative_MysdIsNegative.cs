/*
 * Adds tf to the inherited Msd-negative members, computed by WICS_tf_BASE case 3.
 */
namespace EC3.Operations
{
	/// <summary>
	/// Description of WICSNsdIsNegative_MysdIsNegative.
	/// </summary>
	public sealed class WICSNsdIsNegative_MysdIsNegative:WICSNsdExists_MysdIsNegative
	{
		public double get_tf(double cuf, double clf, double tuf, double tlf, double zanp, double hw)
		{
			// Same six arguments and case number as the inherited get_c.
			return WICS_tf_BASE.get_tf_Case3(cuf, clf, tuf, tlf, zanp, hw );
		}
	}
}
