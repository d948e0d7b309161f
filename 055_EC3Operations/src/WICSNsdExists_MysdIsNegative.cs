namespace EC3.Operations
{
	/// <summary>
	/// Description of WICSNsdExists_MysdIsNegative.
	/// </summary>
	public class WICSNsdExists_MysdIsNegative
	{
		/// <summary>
		/// Calculates the value zanp according to EN 1993-1-8
		/// IMPORTANT: aweld is checked inside the method because this
		/// calcualtion node is not the same for aweld != 0 and aweld =0.
		///
		/// </summary>
		/// <param name="a1_">a1_ is a coefficient. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a2_">a2_ is a coefficients. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a3_">a3_ is a coefficients. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a1">a1 is a coefficients. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a2">a2 is a coefficients. See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3">a3 is a coefficients.. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a4">a4 is a coefficients.. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a5">a5 is a coefficients.. See EN 1993-1-8 Table 6.2</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="hw">Height of the web.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		/// <param name="d">Depth of the web between the roots</param>
		public double get_zanp( double a1_, double a2_, double a3_, double a1, double a2, double a3, double a4, double a5, double tuf, double tlf, double hw, double aweld, double d)
		{
			// Always uses Case1 of the zanp formulas, so the result depends only on the
			// coefficients passed in and on aweld, which picks the branch inside get_zanp_Case1.
			return WICS_zanp_BASE.get_zanp_Case1(
				a1_, a2_, a3_, a1, a2, a3, a4, a5, tuf, tlf, hw, aweld, d
				);
		}

		/// <summary>
		/// Calculates the value aw according to EN 1993-1-8
		/// </summary>
		/// <param name="a1_">a1_ is a coefficient. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a2_">a2_ is a coefficients. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a3_">a3_ is a coefficients. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a1">a1 is a coefficients. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a2">a2 is a coefficients. See EN 1993-1-8 Table 6.2.</param>
		/// <param name="a3">a3 is a coefficients.. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a4">a4 is a coefficients.. See EN 1993-1-8 Table 6.2</param>
		/// <param name="a5">a5 is a coefficients.. See EN 1993-1-8 Table 6.2</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_aw( double a1_, double a2_, double a3_, double a1, double a2, double a3, double a4, double a5, double aweld)
		{
			// Always uses Case1 of the aw formulas; aweld decides inside whether the primed
			// coefficients (a1_, a2_, a3_) or the unprimed ones (a1 to a5) are read.
			return WICS_aw_BASE.get_aw_Case1(
				a1_, a2_, a3_, a1, a2, a3, a4, a5, aweld
				);
		}

		/// <summary>
		/// Calculates the value a1 according to EN 1993-1-8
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
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_a1( double Nsd, double gammaM0, double fy, double hw, double tw, double blf, double buf, double tlf, double tuf, double aweld)
		{
			// The unprimed coefficients only apply to a welded joint, so with aweld equal to 0
			// this returns 0.0 without calling the base formula or its limit checks.
			if(aweld!=0)
			{
				return WICS_a1_BASE.get_a1_Case1(Nsd, gammaM0, fy, hw, tw,
			                                    blf, buf, tlf, tuf);
			}else
			{
				return 0.0;
			}

		}

		/// <summary>
		/// Calculates the value a2 according to EN 1993-1-8
		/// </summary>
		/// <param name="Nsd">Axial force in the upper flange.</param>
		/// <param name="gammaM0">Partial safety factor.</param>
		/// <param name="fy">Yield strength.</param>
		/// <param name="d">Depth of the web between the roots</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_a2( double Nsd, double gammaM0, double fy, double d, double tw, double blf, double buf, double tlf, double tuf, double aweld)
		{
			// get_a2_Case1 divides by 2·√2·aweld·tw, so this guard also keeps aweld equal to 0 out
			// of that division.
			if(aweld!=0)
			{
				return WICS_a2_BASE.get_a2_Case1(Nsd, gammaM0, fy, d, tw,
			                                    blf, buf, tlf, tuf, aweld);
			}else
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Calculates the value a3 according to EN 1993-1-8
		/// </summary>
		/// <param name="Nsd">Axial force in the upper flange.</param>
		/// <param name="gammaM0">Partial safety factor.</param>
		/// <param name="fy">Yield strength.</param>
		/// <param name="d">Depth of the web between the roots</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_a3( double Nsd, double gammaM0, double fy, double d, double tw, double blf, double buf, double tlf, double tuf, double aweld)
		{
			// With no weld a3 is not used, so 0.0 is returned and the base limit checks are
			// skipped.
			if(aweld!=0)
			{
				return WICS_a3_BASE.get_a3_Case1(Nsd, gammaM0, fy, d, tw,
			                                    blf, buf, tlf, tuf);
			}else
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Calculates the value a4 according to EN 1993-1-8
		/// </summary>
		/// <param name="Nsd">Axial force in the upper flange.</param>
		/// <param name="gammaM0">Partial safety factor.</param>
		/// <param name="fy">Yield strength.</param>
		/// <param name="d">Depth of the web between the roots</param>
		/// <param name="tw">Web thickness.</param>
		/// <param name="blf">Width of the lower flange.</param>
		/// <param name="buf">Width of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_a4( double Nsd, double gammaM0, double fy, double d, double tw, double blf, double buf, double tlf, double tuf, double aweld)
		{
			// get_a4_Case1 divides by aweld, so the aweld equal to 0 case must return before the
			// call.
			if(aweld!=0)
			{
				return WICS_a4_BASE.get_a4_Case1(Nsd,  gammaM0,  fy,  d,  tw, blf, buf, tlf, tuf,  aweld);

			}else
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Calculates the value a5 according to EN 1993-1-8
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
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_a5( double Nsd, double gammaM0, double fy, double hw, double tw, double blf, double buf, double tlf, double tuf, double aweld)
		{
			// With no weld a5 is not used and 0.0 is returned without any checks.
			if(aweld!=0)
			{
				return WICS_a5_BASE.get_a5_Case1( Nsd,  gammaM0,  fy,  hw,  tw,  blf,  buf,  tlf,  tuf);
			}else
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Calculates the value a1_ according to EN 1993-1-8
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
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_a1_( double Nsd, double gammaM0, double fy, double hw, double tw, double blf, double buf, double tlf, double tuf, double aweld)
		{
			// The primed coefficients are the reverse of the unprimed ones: they apply only when
			// there is no weld, so any nonzero aweld gives 0.0.
			if(aweld!=0.0)
			{
				return 0.0;
			}else
			{
				return WICS_a1__BASE.get_a1__Case1( Nsd,  gammaM0,  fy,  hw,  tw, blf, buf, tlf, tuf);
			}
		}

		/// <summary>
		/// Calculates the value a2_ according to EN 1993-1-8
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
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_a2_( double Nsd, double gammaM0, double fy, double hw, double tw, double blf, double buf, double tlf, double tuf, double aweld)
		{
			// Returns 0.0 for a welded joint; only aweld equal to 0 reaches the base formula.
			if(aweld!=0.0)
			{
				return 0.0;
			}else
			{
				return WICS_a2__BASE.get_a2__Case1( Nsd,  gammaM0,  fy,  hw,  tw, blf, buf, tlf, tuf);
			}
		}

		/// <summary>
		/// Calculates the value a3_ according to EN 1993-1-8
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
		/// <param name="aweld">Throat thickness of a fillet weld. 0 means that there is no fillet weld in the joint.</param>
		public double get_a3_( double Nsd, double gammaM0, double fy, double hw, double tw, double blf, double buf,
		                      double tlf, double tuf, double aweld)
		{
			// Returns 0.0 for a welded joint, like get_a1_ and get_a2_.
			if(aweld!=0)
			{
				return 0.0;
			}else
			{
				// This calls the a3_ base formula.
				return  WICS_a3__BASE.get_a3__Case1(  Nsd,  gammaM0,  fy,  hw,  tw, blf, buf, tlf,  tuf);
			}
		}

		/// <summary>
		/// Calculates the value c according to EN 1993-1-8
		/// </summary>
		/// <param name="cuf">Distance between the flange face of the upper flange
		/// and the radius.</param>
		/// <param name="clf">Distance between the flange face of the lower flange
		/// and the radius..</param>
		/// <param name="tuf">Thickness of the upper flange.</param>
		/// <param name="tlf">Thickness of the lower flange.</param>
		/// <param name="zanp">Vertical coordinates of the neutral axis at
		/// plastic state.</param>
		/// <param name="hw">Height of the web.</param>
		public double get_c( double cuf, double clf, double tuf,
		                    double tlf,double zanp, double hw)
		{
			// This uses Case3 of the c formulas, which needs zanp, so zanp must be computed before
			// c.
			return WICS_c_BASE.get_c_Case3( cuf, clf, tuf, tlf, zanp, hw);
		}
	}
}
