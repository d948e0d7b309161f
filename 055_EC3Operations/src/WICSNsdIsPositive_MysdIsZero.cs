/*
 * Mirrors the Nsd-negative zero-moment class, but each coefficient getter returns 1.0; c and tf
 * use the same case 1 base calls with flange data only.
 */
namespace EC3.Operations
{
	/// <summary>
	/// Description of WICSNsdIsPositive_MysdIsZero.
	/// </summary>
	public sealed class WICSNsdIsPositive_MysdIsZero
	{
		public double get_a1() { return 1.0; }
		public double get_a2() { return 1.0; }
		public double get_a3() { return 1.0; }
		public double get_a4() { return 1.0; }
		public double get_a5() { return 1.0; }
		public double get_a1_() { return 1.0; }
		public double get_a2_() { return 1.0; }
		public double get_a3_() { return 1.0; }
		/// <summary>
		/// Takes no zanp or hw, unlike the case 3 get_c used by the Msd-negative classes.
		/// </summary>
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
