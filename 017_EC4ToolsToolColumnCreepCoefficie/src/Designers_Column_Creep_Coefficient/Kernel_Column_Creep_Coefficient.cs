using System;
using EC3.BaseTypes;
using EC4.BaseTypes;

namespace EC4.Tools.Tool_Column_Creep_Coefficient.Designers_Column_Creep_Coefficient
{
	public sealed class Kernel_Column_Creep_Coefficient
	{
		static Kernel_Column_Creep_Coefficient()
		{
		}

		#region Sub-routines
		/// <summary>
		/// Get h_0
		/// </summary>
		/// <param name="h_c_max">Cross-section</param>
		/// <param name="b_c_max">Cross-section</param>
		public static double Get_h_0(double h_c_max,double b_c_max)
		{   ///From Table E.11.2 1A - 2A
			// Uses the two cross-section dimensions, not 2*A_c/u. Example: 400 and 300 give
			// 120000/700 ≈ 171.4. A_c and u are not used.
			return h_c_max * b_c_max / ( h_c_max + b_c_max );
		}

		public static double Get_a_1(double f_cm)
		{   ///E.11.2 
			return Math.Pow((35.0/f_cm),(0.7));
		}

		public static double Get_a_2(double f_cm)
		{   ///E.11.2 5A - 6A
			return Math.Pow((35.0/f_cm),0.2);
		}

		public static double Get_a_3(double f_cm)
		{   ///From Table E.11.2 11A - 12A
			return Math.Pow((35.0/f_cm),0.5);
		}

		public static double Get_fi_RH(double f_cm, double RH, double h_0, double a_1, double a_2)
		{   ///From Table E.11.2 7A - 10A
			// At or below 35, fi_RH uses neither a_1 nor a_2. Above 35, a_1 scales only the
			// humidity term and a_2 scales the whole factor. The term 1 - RH implies RH is a
			// fraction, e.g. 0.5, not a percentage.
			if(f_cm <= 35.0)
				return ( 1.0 + ( 1.0 - RH ) / ( 0.10 * Math.Pow(h_0,(1.0/3.0)) ) );
			else
				return ( 1.0 + ( 1.0 - RH ) / ( 0.10 * Math.Pow(h_0,(1.0/3.0)) ) * a_1 ) * a_2;
		}

		public static double Get_beta_f_cm(double f_cm)
		{   ///E 11.2 13A - 14A
			return ( 16.8 / Math.Sqrt(f_cm) );
		}

		public static double Get_t_0_T(double t_0, double T_Delta_t_i)
		{   ///Equation E 6.5.2
			// Exact floating-point comparison, so a value like 20.0001 throws as well.
			if(T_Delta_t_i == 20.0)
				return t_0;
			else
				throw new Exception("Get_t_0_T !");
		}

		public static double Get_alpha(COLUMN_CONCRETE_HARDENING HT)
		{ ///From Table E.11.2 15A - 16B
	// Example: -1 for slow hardening, 0 for normal hardening and 1 for rapid hardening. With alpha
	// = 0 the power term is 1, so the loading age stays unchanged.
	switch (HT)
		{
			case COLUMN_CONCRETE_HARDENING.N:		///No heat treatment
				return 0.0;
			case COLUMN_CONCRETE_HARDENING.R:		///Rapid hardening cements
				return 1.0;
			case COLUMN_CONCRETE_HARDENING.S:
				return -1.0;
			default:
				throw new Exception("Get_alpha");
		}
		}

		public static double Get_t_0_beta(double t_0_T, double alpha)
		{
			// Example: t_0_T = 28, alpha = 1 gives about 28 * (9/56.3 + 1) ≈ 32.5. Results below
			// 0.5 are clamped to 0.5.
			double a = t_0_T * Math.Pow(((9.0/(2.0+Math.Pow(t_0_T,1.2)))+1.0), alpha);
			if(a < 0.5)
				return 0.5;
			else
				return a;
		}

		public static double Get_beta_t_0(double t_0_beta)
		{   ///Equation E 11.2 17A
			return ( 1.0 / ( 0.10 + Math.Pow(t_0_beta,(0.2)) ) );
		}

		public static double Get_fi_0(double fi_RH, double beta_f_cm, double beta_t_0)
		{   ///From Table E.11.2 2B - 3B
			return (fi_RH*beta_f_cm*beta_t_0);
		}

		public static double Get_b_H(double RH, double h_0, double a_3, double f_cm)
		{   ///From Table E.11.2 13A -14A
	if(f_cm <= 35.0)
	{   double b = 1.50*(1.0+Math.Pow((1.20*RH),18.0))*h_0+250.0;
		if(b > 1500.00)
			return 1500.0;
		else
			return b;
	}
	else
	{   double b = 1.50*(1.0+Math.Pow((1.20*RH),18.0))*h_0+250.0*a_3;
		// Above 35, both the constant and the cap scale with a_3.
		if(b > (1500.0*a_3))
			return (1500.0*a_3);
		else
			return b;
	}
		}

		public static double Get_beta_c_t_t_0(double t, double t_0, double b_H)
		{   /// Equation E 12.2 18
			// With t equal to t_0 the result is 0. With t below t_0 the base is negative and
			// Math.Pow returns NaN.
			return Math.Pow(((t-t_0)/(b_H+t-t_0)),0.30);
		}

		public static double Get_fi_t_t_0(double fi_0, double beta_c_t_t_0)
		{
			return (fi_0 * beta_c_t_t_0);
		}
		#endregion
	}
}
