using System;

namespace EC4.Tools.Tool_Design_Check.Designers_Design_Check
{
	/// <summary>
	/// Stateless static formulas used by Design_Design_Check.
	/// </summary>
	public sealed class Kernel_Design_Check 	{	
		static Kernel_Design_Check()
		{
            // Do nothing at the moment!
		}

		// TENSION

		//No tension checks at the moment

		//--------------------------------------------------------------

		// SHEAR

		public static bool Get_Shear_Check_y(double V_Ed_y, double V_pl_a_Rd)
		{
			// Equality passes. For example, V_Ed 50 against a resistance of 50 returns true.
			if(V_Ed_y <= V_pl_a_Rd)
			{
				return true;
			}
			return false;
		}

		public static bool Get_Shear_Check_z(double V_Ed_z, double V_pl_a_Rd)
		{
			if(V_Ed_z <= V_pl_a_Rd)
			{
				return true;
			}
			return false;
		}

		// END OF SHEAR
		//-------------------------------------------------------------


		//------------------------------------------------------------ 
		// COMPRESSION AND COMBINED BENDING


		// Does the column posses enough strength to carry the compressive load

		public static bool Get_Compression_check(double N_Ed, double x_y, double x_z, double N_pl_Rd)
		{
			// The weaker axis governs. With x_y 0.9, x_z 0.7 and N_pl_Rd 1000, the limit is 700.
			double Buckling_factor = Math.Min(x_y, x_z);
			
			if(N_Ed <= (Buckling_factor * N_pl_Rd))
			{
				return true;
			}
			return false;
		}

		public static double Get_x_y(double fi_y, double lambda_y)
		{
			// The reduction factor is 1 / (fi + sqrt(fi^2 - lambda^2)), capped at 1. For example,
			// fi 1.0 and lambda 0.8 give 1 / (1 + 0.6) = 0.625.
			return (Math.Min ((1.0 / (fi_y + (Math.Sqrt(Math.Pow(fi_y, 2) - Math.Pow(lambda_y, 2))))),1.0));
		}

		public static double Get_x_z(double fi_z, double lambda_z)
		{
			return (Math.Min((1.0 / (fi_z + (Math.Sqrt(Math.Pow(fi_z, 2) - Math.Pow(lambda_z, 2))))),1.0));
		}
		

		
		// END OF BUCKLING/COMPRESSION
		// --------------------------------------------------------------

		//Does the column posses enough strength and stability to carry the applied loads - SIMPLIFIED VERSION
		
		public static bool Get_Compression_and_Axial_Bending_check(double factor, double alpha_M)
		{
			// Equality with alpha_M passes.
			if(factor <= alpha_M)
			{
				return true;
			}
			return false;
		}

		// Check combined loading in Biaxial bending
        public static bool Get_Compression_and_Biaxial_Bending_check_y_and_z(double factor_y, double factor_z)
		{
			// The two axis utilisations are summed. For example, 0.6 + 0.4 = 1.0 still passes.
			if((factor_y + factor_z) <= 1.0)
			{
				return true;
			}
			return false;
		}

		// END OF BENDING
		// --------------------------------------------------------------

		// Calculate Utilisation Ratio in Compression

        public static double Get_ni_Ed(double N_Ed, double N_pl_Rd)
        {
		    return (N_Ed / N_pl_Rd);			
        }


        // Calculate Utilisation factor mi d,x y - according to Eurocode 4 Designers' Guide

        public static double Get_factor_x(double M_Ed, double mi_d, double M_pl_Rd)
		{
			// For example, M_Ed 100, mi_d 0.5 and M_pl_Rd 400 give 100 / 200 = 0.5.
			double result = M_Ed / (mi_d * M_pl_Rd);
			return result;
		}

		/// <summary>
		/// Interpolates the moment ratio on the interaction curve at ni_Ed. The curve runs through
		/// points A, E, C, D and B in order of decreasing ni.
		/// </summary>
		public static double Get_mi_dx(double ni_Ed, double ni_A, double ni_E, double ni_C, double ni_D, double ni_B, double mi_A, 
								double mi_E, double mi_C, double mi_D, double mi_B)
		{

			double result;

			//According to EC4 Design guide
			double axis1 = 0.0;
			double mis_axis1 = 0.0;
			double axis2 = 0.0;
			double mis_axis2 = 0.0;

			// Determining which standard plot contains the point from plot AEC (yielding)													
			if((ni_Ed <= ni_A) && (ni_Ed > ni_E))
			{
				// Each band is open at its upper end's successor and closed at its upper end. Only
				// the last band, D to B, also includes its lower bound.
				axis1 = ni_A;
				mis_axis1 = mi_A;
				axis2 = ni_E;
				mis_axis2 = mi_E;
			}
			else
			{
				if((ni_Ed <= ni_E) && (ni_Ed > ni_C))
				{
					axis1 = ni_E;
					mis_axis1 = mi_E;
					axis2 = ni_C;
					mis_axis2 = mi_C;
				}
				else
				{
					if((ni_Ed <= ni_C) && (ni_Ed > ni_D))
					{
						axis1 = ni_C;
						mis_axis1 = mi_C;
						axis2 = ni_D;
						mis_axis2 = mi_D;
					}
					else
					{
						if((ni_Ed <= ni_D) && (ni_Ed >= ni_B))
						{
							axis1 = ni_D;
							mis_axis1 = mi_D;
							axis2 = ni_B;
							mis_axis2 = mi_B;
						}
					}
				}
			}

			// Above point A, no moment capacity remains, so the result is zero.
			if((ni_Ed > ni_A))
			{
				result = 0.0;
			}
			else 
			{
				// This is linear interpolation. For example, with A = (1.0, 0), E = (0.6, 0.8) and
				// ni_Ed = 0.8, the result is 0 + 0.8 * (-0.2 / -0.4) = 0.4.
				result = mis_axis1 + ((mis_axis2 - mis_axis1) * ((ni_Ed - axis1)/ (axis2 - axis1)));
			}

		return result;
		}
	}
}
