using System;

namespace EC3.Operations
{
	/// <summary>
	/// Class that defines the base functions for the calculation of the shear
	/// check of the web.
	/// </summary>
	public sealed class WICS_a4_BASE
	{
		private static BaseTypes.Language_Convertor m_language =
			new BaseTypes.Language_Convertor();

		/// <summary>
		/// Calculates the value a4 for the Nsd>0 and Msd<=0 case.
		/// </summary>
		/// <param name="Nsd">Axial force in the upper flange.</param>
		/// <param name="gammaM0">Partial safety factor.</param>
		/// <param name="fy">Yield strength.</param>
		/// <param name="d">Depth of the web.</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public static double get_a4_Case1(double Nsd, double gammaM0, double fy, double d, double tw,
		                                  double blf, double buf, double tlf, double tuf, double aweld)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
			BaseTypes.Limits_Checker.check_GLOBAL_fy(fy);
			BaseTypes.Limits_Checker.check_WICS_d(d);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_aweld(aweld);

			// Same divisor as a2; aweld must be nonzero before this is called.
			return (Nsd * gammaM0 /fy - d * tw + blf * tlf - buf * tuf) / (2 * Math.Sqrt(2) * aweld * tw);
		}

		/// <summary>
		/// Calculates the value a4 for the Nsd<=0 and Msd<=0 case.
		/// </summary>
		/// <param name="Nsd">Axial force in the upper flange.</param>
		/// <param name="gammaM0">Partial safety factor.</param>
		/// <param name="fy">Yield strength.</param>
		/// <param name="d">Depth of the web.</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public static double get_a4_Case2(double Nsd, double gammaM0, double fy, double d, double tw,
		                                  double blf, double buf, double tlf, double tuf, double aweld)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
			BaseTypes.Limits_Checker.check_GLOBAL_fy(fy);
			BaseTypes.Limits_Checker.check_WICS_d(d);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_aweld(aweld);

			// Includes the 2·√2·aweld numerator term, like a2 Case1.
			return (Nsd * gammaM0 /fy + d * tw - blf * tlf + buf * tuf + 2 * Math.Sqrt(2) * aweld) / (2 * Math.Sqrt(2) * aweld * tw);
		}
	}
}
