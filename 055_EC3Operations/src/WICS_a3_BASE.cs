namespace EC3.Operations
{
	/// <summary>
	/// Class that defines the base functions for the calculation of the shear
	/// check of the web.
	/// </summary>
	public sealed class WICS_a3_BASE
	{
		private static BaseTypes.Language_Convertor m_language =
			new BaseTypes.Language_Convertor();

		/// <summary>
		/// Calculates the value a3 for the Nsd>0 and Msd>0 case.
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
		public static double get_a3_Case1(double Nsd, double gammaM0, double fy, double d, double tw,
		                                  double blf, double buf, double tlf, double tuf)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
			BaseTypes.Limits_Checker.check_GLOBAL_fy(fy);
			BaseTypes.Limits_Checker.check_WICS_d(d);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);

			// Normalized by twice the web area between the roots, so a value in (0, 1] places the
			// axis inside d.
			return (Nsd * gammaM0 /fy + d * tw + blf * tlf - buf * tuf) / (2 * d * tw);
		}

		/// <summary>
		/// Calculates the value a3 for the Nsd<=0 and Msd>0 case.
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
		public static double get_a3_Case2(double Nsd, double gammaM0, double fy, double d, double tw,
		                                  double blf, double buf, double tlf, double tuf)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
			BaseTypes.Limits_Checker.check_GLOBAL_fy(fy);
			BaseTypes.Limits_Checker.check_WICS_d(d);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);

			// Differs from Case1 only in the signs of the flange area terms.
			return (Nsd * gammaM0 /fy + d * tw - blf * tlf + buf * tuf) / (2 * d * tw);
		}
	}
}
