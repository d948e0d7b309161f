namespace EC3.Operations
{
	/// <summary>
	/// Class that defines the base functions for the calculation of the shear
	/// check of the web.
	/// </summary>
	public sealed class WICS_a5_BASE
	{
		private static BaseTypes.Language_Convertor m_language =
			new BaseTypes.Language_Convertor();

		/// <summary>
		/// Calculates the value a5 for the Nsd>0 and Msd<=0 case.
		/// </summary>
		/// <param name="Nsd">Axial force in the upper flange.</param>
		/// <param name="gammaM0">Partial safety factor.</param>
		/// <param name="fy">Yield strength.</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		public static double get_a5_Case1(double Nsd, double gammaM0, double fy, double hw, double tw,
		                                  double blf, double buf, double tlf, double tuf)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
			BaseTypes.Limits_Checker.check_GLOBAL_fy(fy);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);

			// Normalized by twice the lower flange area; a5 >= 0 in the zanp formulas places the
			// axis in the lower flange.
			return (Nsd * gammaM0 /fy - hw * tw + blf * tlf - buf * tuf) / (2 * blf * tlf);
		}

		/// <summary>
		/// Calculates the value a5 for the Nsd<=0 and Msd<=0 case.
		/// </summary>
		/// <param name="Nsd">Axial force in the upper flange.</param>
		/// <param name="gammaM0">Partial safety factor.</param>
		/// <param name="fy">Yield strength.</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		public static double get_a5_Case2(double Nsd, double gammaM0, double fy, double hw, double tw,
		                                  double blf, double buf, double tlf, double tuf)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_gammaM0(gammaM0);
			BaseTypes.Limits_Checker.check_GLOBAL_fy(fy);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);

			// All section areas are added here, whereas Case1 subtracts the web and upper flange.
			return (Nsd * gammaM0 /fy + blf * tlf + buf * tuf + hw * tw) / (2 * blf * tlf);
		}
	}
}
