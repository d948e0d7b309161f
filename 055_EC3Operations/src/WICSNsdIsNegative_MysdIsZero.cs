/*
 * Handles the Nsd-negative, zero-moment case without inheriting: every coefficient getter returns
 * a fixed 0.0, and c and tf come from case 1 of their base classes using flange data only.
 */
namespace EC3.Operations
{
	/// <summary>
	/// Description of WICSNsdIsNegative_MysdIsZero.
	/// </summary>
	public sealed class WICSNsdIsNegative_MysdIsZero
	{
		/// <summary>
		/// Fixed at 0.0, unlike the 1.0 returned by the Nsd-positive zero-moment class.
		/// </summary>
		public double get_a1() { return 0.0; }
		public double get_a2() { return 0.0; }
		public double get_a3() { return 0.0; }
		public double get_a4() { return 0.0; }
		public double get_a5() { return 0.0; }
		public double get_a1_() { return 0.0; }
		public double get_a2_() { return 0.0; }
		public double get_a3_() { return 0.0; }
		public double get_c(double cuf, double clf, double tuf,double tlf)
		{
			return WICS_c_BASE.get_c_Case1(  cuf,  clf,  tuf, tlf);
		}
		public double get_tf(double cuf, double clf, double tuf,double tlf)
		{
			return WICS_tf_BASE.get_tf_Case1(cuf,  clf,  tuf, tlf);
		}
	}
}
