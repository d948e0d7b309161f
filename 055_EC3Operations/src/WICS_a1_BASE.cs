namespace EC3.Operations
{
	/// <summary>
	/// Defines the base functions for the calculation of the shear check of
	/// the web
	/// </summary>
	public sealed class WICS_a1_BASE
	{
		private static BaseTypes.Language_Convertor m_language =
			new BaseTypes.Language_Convertor();

		/// <summary>
		/// Calculates the value a1 for the Nsd>0 and Msd>0 case.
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
		public static double get_a1_Case1(double Nsd, double gammaM0, double fy, double hw, double tw,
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

			// Force converted to an area through gammaM0/fy, then normalized by twice the upper
			// flange area. Example: Nsd = 0, hw·tw = 2000, each flange 2000 gives 6000/4000 = 1.5.
			return (Nsd * gammaM0 / fy + hw * tw + blf * tlf + buf * tuf) / (2 * buf * tuf);
		}

		/// <summary>
		/// Calculates the value a1 for the Nsd<=0 and Msd>0 case.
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
		public static double get_a1_Case2(double Nsd, double gammaM0, double fy, double hw, double tw,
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

			// Same as Case1 but with the web and lower flange areas subtracted, for the opposite
			// sign of Nsd.
			return (Nsd * gammaM0 / fy - hw * tw - blf * tlf + buf * tuf) / (2 * buf * tuf);
		}
	}
}
