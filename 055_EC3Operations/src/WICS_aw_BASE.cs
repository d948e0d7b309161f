using System;

namespace EC3.Operations
{
	/// <summary>
	/// Defines the class for the calculation of the value aw.
	/// </summary>
	public sealed class WICS_aw_BASE
	{
		private static BaseTypes.Language_Convertor m_language =
			new BaseTypes.Language_Convertor();

		/// <summary>
		///Calculates the value aw for the Nsd>0 and Msd>0 case.
		/// </summary>
		/// <param name="a1_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a2_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a1">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a2">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a4">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a5">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public static double get_aw_Case1(double a1_, double a2_, double a3_, double a1, double a2, double a3, double a4,
		                                    double a5,  double aweld)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_aweld(aweld);

			// The return value is the web participation factor; 0.0 and 1.0 mark the ends, with
			// the fractional coefficient in between.
			if(aweld == 0)
			{
				if(a1_ <= 1.0){return 0.0;}
				else
				{
					// When the axis lies in the web, the participation equals the coefficient
					// itself, which the test keeps within (0, 1].
					if( 0< a2_ && a2_<=1.0){return a2_;}
					else
					{
						if(a3_>=0){return 1.0;}
						else
						{
							BaseTypes.Limits_Checker.check_GLOBAL_aw_OutOfRange();
							return 0.0;
						}
					}
				}
			}
			else
			{
				if(a1<=1.0){return 0.0;}
				else
				{
					if(0< a2 && a2 <=1.0){ return 0.0;}
					else
					{
						if(0 < a3 && a3 <=1.0){ return a3;}
						else
						{
							if(0 < a4 && a4 <=1.0){ return 1.0;}
							else
							{
								if(a5>=0){return 1.0;}
								else
								{
									BaseTypes.Limits_Checker.check_GLOBAL_aw_OutOfRange();
									return 0.0;
								}

							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Calculates the value aw for the Nsd<=0 and Msd>0 case.
		/// </summary>
		/// <param name="a1_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a2_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3_">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a1">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a2">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a4">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a5">See EN 1993-1-8 Table 6.2.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public static double get_aw_Case2(double a1_, double a2_, double a3_, double a1, double a2, double a3, double a4,
		                                    double a5,  double aweld)
		{
			BaseTypes.Limits_Checker.check_GLOBAL_aweld(aweld);

			if(aweld == 0)
			{
				// With a negative axial force the end values are swapped compared with Case1: a1_
				// >= 0 gives full participation.
				if(a1_ >= 0.0){return 1.0;}
				else
				{
					if( 0< a2_ && a2_<=1.0){return a2_;}
					else
					{
						if(a3_<=1.0){return 0.0;}
						else
						{
							BaseTypes.Limits_Checker.check_GLOBAL_aw_OutOfRange();
							return 0.0;
						}
					}
				}
			}
			else
			{
				if(a1>=0){return 1.0;}
				else
				{
					if(0< a2 && a2 <=1.0){ return 1.0;}
					else
					{
						if(0 < a3 && a3 <=1.0){ return a3;}
						else
						{
							if(0 < a4 && a4 <=1.0){ return 0.0;}
							else
							{
								if(a5<=1.0){return 0.0;}
								else
								{
									BaseTypes.Limits_Checker.check_GLOBAL_aw_OutOfRange();
									return 0.0;
								}

							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Calculates the value aw for the Nsd>0 and Msd<=0 case.
		/// </summary>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		/// <param name="zanp">Vertical coordinates of the neutral axis at
		/// plastic state.</param>
		/// <param name="A">Total area of the base section</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="d">Depth of the web along the roots.</param>
		public static double get_aw_Case4(double buf, double blf, double tuf, double tlf, double aweld, double zanp,
		                                    double A, double hw, double tw, double d )
		{
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_GLOBAL_A(A);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_WICS_d(d);

			// If the upper flange holds more than half the area, the web participates fully; Case5
			// returns the opposite value.
			if(buf * tuf > A / 2)
			{
				return 1.0;
			}
			else
			{
				if((buf * tuf == (A/2) && blf*tlf < A / 2)
				   || (buf * tuf < (A / 2)) && (blf * tlf <= A / 2))
				{
					if(aweld != 0)
					{
						// The zanp bands are the lower weld, the web beyond the roots and the web
						// between the roots; the first band that matches wins.
						if (tlf < zanp && zanp <= tlf + Math.Sqrt(2) * aweld)
						{
							return 0.0;
						}
						else
						{
							if (tlf + Math.Sqrt(2) * aweld + d < zanp && zanp <= tlf + hw)
							{
								return 1.0;
							}
							else
							{
								if(tlf+Math.Sqrt(2)*aweld<zanp && zanp<=tlf+Math.Sqrt(2)*aweld+d)
								{
									// Linear over d. Example: tlf = 10, aweld·√2 = 5, d = 100,
									// zanp = 65 gives (65 − 5 − 10)/100 = 0.5.
									return (zanp - Math.Sqrt(2) * aweld - tlf) / d;
								}
							}
						}
					}
					else
					{
						// In the no-weld path the ratio follows from the flange areas and the
						// web area.
						return ((tuf * buf - tlf * blf) / 2) / (hw * tw)  + 0.5;
					}
					// Reached only when aweld is nonzero and zanp falls in none of the bands.
					BaseTypes.Limits_Checker.check_GLOBAL_aw_OutOfRange();
					return 0.0;
				}
				else
				{
					if(blf * tlf > A / 2)
					{
						return 0.0;
					}
					else
					{
						// When neither flange exceeds A/2 and the web test also failed, the
						// dimensions are reported as inconsistent rather than out of range.
						BaseTypes.Limits_Checker.check_GLOBAL_DimInconsistence();
						return 0.0;
					}
				}
			}
		}

		/// <summary>
		/// Calculates the value aw for the Nsd<0 and Msd<0 case.
		/// </summary>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		/// <param name="zanp">Vertical coordinates of the neutral axis at
		/// plastic state.</param>
		/// <param name="A">Total area of the base section</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="d">Depth of the web along the roots.</param>
		public static double get_aw_Case5(double buf, double blf, double tuf, double tlf, double aweld, double zanp,
		                                    double A, double hw, double tw, double d )
		{
			BaseTypes.Limits_Checker.check_GLOBAL_buf(buf);
			BaseTypes.Limits_Checker.check_GLOBAL_blf(blf);
			BaseTypes.Limits_Checker.check_GLOBAL_tuf(tuf);
			BaseTypes.Limits_Checker.check_GLOBAL_tlf(tlf);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_GLOBAL_A(A);
			BaseTypes.Limits_Checker.check_GLOBAL_tw(tw);
			BaseTypes.Limits_Checker.check_GLOBAL_hw(hw);
			BaseTypes.Limits_Checker.check_WICS_d(d);

			if(buf * tuf > A / 2)
			{
				return 0.0;
			}
			else
			{
				if((buf * tuf == (A/2) && blf*tlf < A / 2)
				   || (buf * tuf < (A / 2)) && (blf * tlf <= A / 2))
				{
					if(aweld != 0)
					{
						if (tlf < zanp && zanp <= tlf + Math.Sqrt(2) * aweld)
						{
							return 1.0;
						}
						else
						{
							// The upper bounds here use strict <, unlike the <= in Case4, so a
							// zanp exactly at a band edge falls through to the out-of-range call.
							if (tlf + Math.Sqrt(2) * aweld + d < zanp && zanp < tlf + hw)
							{
								return 0.0;
							}
							else
							{
								if(tlf+Math.Sqrt(2)*aweld<zanp && zanp<tlf+Math.Sqrt(2)*aweld+d)
								{
									// Complement of the Case4 ratio. With the same numbers, (100 +
									// 5 + 10 − 65)/100 = 0.5.
									return (d + Math.Sqrt(2) * aweld + tlf - zanp) / d;
								}
							}
						}
						BaseTypes.Limits_Checker.check_GLOBAL_aw_OutOfRange();
						return 0.0;
					}
					else
					{
						return ((tlf * blf - tuf * buf) / 2) / (hw * tw) + 0.5;
					}
				}
				else
				{
					if(blf * tlf > A / 2)
					{
						return 1.0;
					}
					else
					{
						BaseTypes.Limits_Checker.check_GLOBAL_DimInconsistence();
						return 0.0;
					}
				}
			}
		}
	}
}
