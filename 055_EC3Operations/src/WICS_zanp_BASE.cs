using System;

namespace EC3.Operations
{
	/// <summary>
	/// Defines the class of the calculation of the shear resistance of a beam.
	/// </summary>
	public sealed class WICS_zanp_BASE
	{
		private static BaseTypes.Language_Convertor m_language =
			new BaseTypes.Language_Convertor();

		/// <summary>
		/// Calculates the value zanp for the Nsd>0 and Msd>0 case.
		/// </summary>
		/// <param name="a1_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a2_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a1">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a2">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a4">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a5">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		/// <param name="d">Depth of the web along the roots.</param>
		public static double get_zanp_Case1(double a1_, double a2_, double a3_, double a1, double a2, double a3, double a4,
		                                    double a5, double tuf, double tlf, double hw, double aweld, double d)
		{
			// These limit checks run before any branch, so invalid geometry is reported even on
			// paths that never read that value.
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_GLOBAL_aweld(aweld);
			BaseTypes.Limits_Checker.check_WICS_d(d);

			// The no-weld branch reads only a1_, a2_ and a3_; the welded branch reads only a1 to
			// a5.
			if (aweld == 0)
			{
				// The branches are tested top to bottom and the first one that matches wins, so
				// their order sets the zone of the neutral axis: upper flange, then web, then
				// lower flange.
				if(a1_<=1.0){return tlf + hw + tuf * (1.0 - a1_);}
				else
				{
					if( 0< a2_ && a2_<=1.0){return tlf + hw * (1.0 - a2_);}
					else
					{
						if(a3_>=0){return tlf* (1.0 - a3_);}
						else
						{
							// If no zone matches, the out-of-range check is called and 0.0 is
							// returned if execution continues past it.
							BaseTypes.Limits_Checker.check_GLOBAL_zanp_OutOfRange();
							return 0.0;
						}
					}
				}
			}
			else
			{
				if(a1<=1.0){return tlf + hw + tuf *(1.0 - a1);}
				else
				{
					// The terms aweld·√2 run through the weld zone as aweld·√2·(2 − a2); for
					// example, a2 = 1 gives tlf + d + aweld·√2.
					if(0< a2 && a2 <=1.0){ return tlf + d + aweld * Math.Sqrt(2) * (2.0 - a2);}
					else
					{
						if(0 < a3 && a3 <=1.0){ return tlf + aweld * Math.Sqrt(2) + d * (1.0 - a3);}
						else
						{
							if(0 < a4 && a4 <=1.0){ return tlf + aweld * Math.Sqrt(2) * (1.0 - a4);}
							else
							{
								if(a5>=0){return tlf * (1.0 - a5);}
								else
								{
									BaseTypes.Limits_Checker.check_GLOBAL_zanp_OutOfRange();
									return 0.0;
								}

							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Calculates the value zanp for the Nsd<=0 and Msd>0 case.
		/// </summary>
		/// <param name="a1_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a2_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a1">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a2">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a4">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a5">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		/// <param name="d">Depth of the web along the roots.</param>
		public static double get_zanp_Case2(double a1_, double a2_, double a3_, double a1, double a2, double a3, double a4,
		                                    double a5, double tuf, double tlf, double hw, double aweld,  double d)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_GLOBAL_aweld(aweld);
			BaseTypes.Limits_Checker.check_WICS_d(d);

			// Here the tests run in the reverse direction, with a1_ >= 0 first, so the sign
			// convention of the coefficients is the opposite of Case1.
			if (aweld == 0)
			{


				if(a1_>=0){return tlf + hw + tuf * a1_;}
				else
				{
					if(0< a2_ && a2_<=1.0){ return tlf + hw* a2_;}
					else
					{
						if(a3_<=1.0){return tlf * a3_;}
						else
						{
							BaseTypes.Limits_Checker.check_GLOBAL_zanp_OutOfRange();
							return 0.0;
						}
					}
				}
			}
			else
			{


				// 2·aweld·√2 + d spans both weld zones and the web between the roots, and adds
				// tuf·a1 on top of that.
				if(a1>=0){return tlf + 2.0 * aweld * Math.Sqrt(2) +d + tuf * a1;}

				else
				{
					if(0< a2 && a2 <=1.0){ return tlf + aweld * Math.Sqrt(2) * (1.0 + a2) +  d;}
					else
					{
						if(0 < a3 && a3 <=1.0){ return tlf + aweld * Math.Sqrt(2) + d * a3;}
						else
						{
							if(0 < a4 && a4 <=1.0){ return tlf + aweld * Math.Sqrt(2) * a4;}
							else
							{
								if(a5<=1.0){return tlf * a5;}
								else
								{
									BaseTypes.Limits_Checker.check_GLOBAL_zanp_OutOfRange();
									return 0.0;
								}

							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Calculates the value zanp for the Nsd>0 and Msd<=0 case.
		/// </summary>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="A">Total area of the base section</param>
		/// <param name="h">Total height of the base section</param>
		public static double get_zanp_Case3(double buf, double blf, double tuf, double tlf, double hw, double tw,
		                                    double A, double h )
		{
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_GLOBAL_A(A);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_h(h);


			// Equal plastic areas above and below the axis means A/2 on each side; if the upper
			// flange alone exceeds A/2, the axis lies in that flange.
			if(buf * tuf > (A/2))
			{
				// Example: A = 10000, buf = 200, h = 400 gives 400 − 10000/400 = 375.
				return h - A / (2 * buf);
			}
			else
			{
				// The exact == test on doubles only matches when the two products are exactly
				// equal.
				if(buf * tuf == A /2 && blf * tlf < A / 2 || buf * tuf < A /2 && blf * tlf <= A / 2 )
				{
					// The axis lies in the web, offset from mid-web by the flange area difference
					// spread over 2·tw.
					return (buf * tuf - blf * tlf) / (2 * tw) + hw / 2 +tlf;
				}
				else
				{
					if(blf * tlf > A / 2)
					{
						// The axis lies in the lower flange, measured up from the bottom face.
						return  A / ( 2 * blf);
					}
					else
					{
						BaseTypes.Limits_Checker.check_GLOBAL_zanp_OutOfRange();
						return 0.0;
					}
				}
			}
		}

		/// <summary>
		/// Calculates the value zanp for the Nsd<0 and Msd<0 case.
		/// </summary>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="A">Total area of the base section</param>
		/// <param name="h">Total height of the base section</param>
		public static double get_zanp_Case4(double buf, double blf, double tuf, double tlf, double hw, double tw, double A,  double h )
		{
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_GLOBAL_A(A);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_h(h);


			if(buf * tuf > (A/2))
			{
				return h - A / (2 * buf);
			}
			else
			{
				// Same zone tests and web offset as Case3.
				if(buf * tuf == A /2 && blf * tlf < A / 2 || buf * tuf < A /2 && blf * tlf <= A / 2 )
				{
					return (buf * tuf - blf * tlf) / (2 * tw) + hw / 2 +tlf;
				}
				else
				{
					if(blf * tlf > A / 2)
					{
						return  A / ( 2 * blf);
					}
					else
					{
						BaseTypes.Limits_Checker.check_GLOBAL_zanp_OutOfRange();
						return 0.0;
					}
				}
			}
		}
	}
}
