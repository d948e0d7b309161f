/*
 * Computes an effective moment of inertia for a trapezoidal steel sheet profile from a yield
 * strength, a modulus, a thickness, three widths and a height. The Design subclass keeps inputs in
 * p_ fields and results in m_ fields. SetInput, or the DataSet constructor, must run before
 * Calculate, and FetchOutput copies the results back into row 0 of the dataset's Output table.
 * Calculate finds the web angle and a web thickness, then builds two sections: one with a reduced
 * top flange width and one with a reduced bottom flange width. It passes each section to
 * WICS_Properties for its centroid and second moment, and the static helper class supplies the
 * per-step formulas.
 */
using System;
using System.Data;

using EC3.BaseTypes;
using EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia.Objects_Iron_Sheet_Moment_Of_Inertia;

namespace EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia.Designers_Iron_Sheet_Moment_Of_Inertia
{
	/// <summary>
	/// Holds the state of one calculation; Initialise zeroes every input and output field, so a new
	/// instance reports zeros until SetInput and Calculate run.
	/// </summary>
	public class Design_Iron_Sheet_Moment_Of_Inertia :Design
	{
		/// <summary>
		/// Input values copied from row 0 of the dataset's Input table; only SetInput and
		/// InitialiseInput assign them.
		/// </summary>
		private double p_f_y;
		private double p_E;

		private double p_t;
		private double p_b1;
		private double p_b2;
		private double p_b3;
		private double p_h;
		
		/// <summary>
		/// Results written by Calculate; fi is in radians, as both Math.Atan and Math.PI/4 give
		/// radians.
		/// </summary>
		private double m_fi;
		private double m_t_tonos;

		private double m_lambda_p_top;
		private double m_rho_top;
		private double m_b_top_eff;
		private double m_b_bot;
		private double m_I_e_plus;

		private double m_lambda_p_bot;
		private double m_rho_bot;
		private double m_b_bot_eff;
		private double m_b_top;
		private double m_I_e_minus;
	
		private double m_I_p;
		
		private double m_ni;
		private double m_kappa_sigma;
		private double m_psi;

		#region constructor
		public Design_Iron_Sheet_Moment_Of_Inertia()
		{
			Initialise();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the dataset is not an
		/// Iron_Sheet_Moment_Of_Inertia.
		/// </summary>
		public Design_Iron_Sheet_Moment_Of_Inertia(DataSet newInput)
		{
			Initialise();
			SetInput((Iron_Sheet_Moment_Of_Inertia)newInput);		
		}

		#endregion constructor
		
		#region initialise

		public override void InitialiseInput()
		{
			p_f_y = 0;
			p_E = 0;
			
			p_t = 0;
			p_b1 = 0;
			p_b2 = 0;
			p_b3 = 0;
			p_h = 0;
	
		}
		
		public override void InitialiseOutput()
		{
            m_fi = 0;
            m_t_tonos = 0;

            m_lambda_p_top = 0;
            m_rho_top = 0;
            m_b_top_eff = 0;
            m_b_bot = 0;
            m_I_e_plus = 0;

            m_lambda_p_bot = 0;
            m_rho_bot = 0;
            m_b_bot_eff = 0;
            m_b_top = 0;
            m_I_e_minus = 0;
	
            m_I_p = 0;

            m_ni = 0;
            m_kappa_sigma = 0;
            m_psi = 0;
		}
		
		/// <summary>
		/// initialize variables
		/// </summary>
		public override void Initialise() 
		{
		InitialiseInput();
		InitialiseOutput();
		}		

		#endregion initialise

		/// <summary>
		/// sets the input
		/// </summary>
		/// <param name="newinput">A dataset with the input</param>
		public override void SetInput(DataSet newinput)
		{
			Iron_Sheet_Moment_Of_Inertia newInput = (Iron_Sheet_Moment_Of_Inertia)newinput;
			p_f_y = newInput.Input[0].f_y;
			p_E = newInput.Input[0].E;
			
			p_t = newInput.Input[0].t;
			p_b1 = newInput.Input[0].b1;
			p_b2 = newInput.Input[0].b2;
			p_b3 = newInput.Input[0].b3;
			p_h = newInput.Input[0].h;
		}
		
		#region calculation

		/// <summary>
		/// Calculation
		/// </summary>
		public override void Calculate()
		{
			// ni, kappa_sigma and psi are fixed here rather than read from input, and FetchOutput
			// reports them with the results.
			m_ni = 0.3;
            m_kappa_sigma = 4.0;    // om kantförstyvad platta mellan livplåtar
			m_psi = 1.0;    // spänningsfördelning över tvärsnittet
			// division mellan flänsplåt och livplåt
			m_fi = IronSheetMomentOfInertia.Get_fi(p_h, p_b1, p_b2);
			// Example: p_t=1 and fi≈1.107 give t_tonos≈1.118.
			m_t_tonos = IronSheetMomentOfInertia.Get_t_tonos(p_t, m_fi);
		
			// beräkning av parametrar för på flänsplåten      
			// slankhetsparameter för gynnsam flänstillhörighet
			m_lambda_p_top = IronSheetMomentOfInertia.Get_lambda_p(p_b2, p_t, m_ni, p_f_y, p_E, m_kappa_sigma);
			// reduktionsfaktor
			m_rho_top = IronSheetMomentOfInertia.Get_rho(m_psi, m_lambda_p_top);
			// bredd för den reducerade delen av flänsplån för gynnsam flänstillhörighet
			m_b_top_eff = IronSheetMomentOfInertia.Get_b_top_eff(m_rho_top, p_b2);
		
			// In the positive-moment section only the top flange is reduced, and the bottom flange
			// keeps its full width b3.
			m_b_bot = p_b3;
		
			// Example: p_h=40, p_t=1 and t_tonos=1.118 give b=39 and e≈2.236, with p_t used for
			// both h and t.
			double b = p_h - p_t;
			double e = 2.0 * m_t_tonos;
			double h = p_t;
			double t = p_t;
			double y = m_b_top_eff;
			double z = m_b_bot;
			
			// zg is computed first because Get_Iy takes it as its last argument.
			double zg = EC3.Tools.Tool_SectionProperties.Designers_SectionProperties.WICS_Properties.Get_zG(b, e, h, t, y, z);
			// m_I_eff for positive moment
			m_I_e_plus = EC3.Tools.Tool_SectionProperties.Designers_SectionProperties.WICS_Properties.Get_Iy(b, e, h, t, y, z, zg);
		
			//beräckning av parameterar för platta på undersievn
			// slankhetsparameter för ogynnsam flänstillhörighet
			m_lambda_p_bot = IronSheetMomentOfInertia.Get_lambda_p(p_b3, p_t, m_ni, p_f_y, p_E, m_kappa_sigma);
			// reduktionsfaktor
			m_rho_bot = IronSheetMomentOfInertia.Get_rho(m_psi, m_lambda_p_bot);
			// bredd för den reducerade delen av flänsplån för ogynnsam flänstillhörighet
			m_b_bot_eff = IronSheetMomentOfInertia.Get_b_bot_eff(m_rho_bot, p_b3);

			// In the negative-moment section the top flange keeps its full width b2 and only the
			// bottom width is reduced.
			m_b_top = p_b2;
		
			// Same mapping as the positive case, except that y and z are now the full top width
			// and the reduced bottom width, so zg must be recomputed.
			b = p_h - p_t;
			e = 2.0 *m_t_tonos;
			h = p_t;
			t = p_t;
			y = m_b_top;
			z = m_b_bot_eff;
			
			zg = EC3.Tools.Tool_SectionProperties.Designers_SectionProperties.WICS_Properties.Get_zG(b, e, h, t, y, z);
			
			// m_I_eff for negative moment
			m_I_e_minus = EC3.Tools.Tool_SectionProperties.Designers_SectionProperties.WICS_Properties.Get_Iy(b, e, h, t, y, z, zg);
			// beräkning av resulterande I
			m_I_p = IronSheetMomentOfInertia.Get_I_p(m_I_e_plus, m_I_e_minus, p_b1, p_b3);
		}

		/// <summary>
		/// Wrapper function to perform calculation
		/// </summary>
		/// <param name="info">The info as a DataSet</param>
		public override void Calculate(DataSet info)
		{
			// Order matters: the inputs are loaded, the calculation runs, and the results are
			// written into the same dataset that supplied the inputs.
			this.SetInput((Iron_Sheet_Moment_Of_Inertia)info);
			Calculate();
			this.FetchOutput(info);
		}

		/// <summary>
		/// Transfers the output to an infoset object
		/// </summary>
		/// <param name="info">The info as a DataSet</param>
		public override void FetchOutput(DataSet info)
		{
			// Only row 0 of the Output table is written; the cast throws if info is a different
			// DataSet type.
			Iron_Sheet_Moment_Of_Inertia newOutput = (Iron_Sheet_Moment_Of_Inertia)info;
            newOutput.Output[0].fi = m_fi;
            newOutput.Output[0].t_tonos = m_t_tonos;

            newOutput.Output[0].lambda_p_top = m_lambda_p_top;
            newOutput.Output[0].rho_top = m_rho_top;
            newOutput.Output[0].b_top_eff = m_b_top_eff;
            newOutput.Output[0].b_bot = m_b_bot;
            newOutput.Output[0].I_e_plus = m_I_e_plus;

            newOutput.Output[0].lambda_p_bot = m_lambda_p_bot;
            newOutput.Output[0].rho_bot = m_rho_bot;
            newOutput.Output[0].b_bot_eff = m_b_bot_eff;
            newOutput.Output[0].b_top = m_b_top;
            newOutput.Output[0].I_e_minus = m_I_e_minus;

            newOutput.Output[0].I_p = m_I_p;
	
            newOutput.Output[0].ni = m_ni;
            newOutput.Output[0].kappa_sigma = m_kappa_sigma;
            newOutput.Output[0].psi = m_psi;
		}
		
		#endregion calculation
		
		/// <summary>
		/// Transfers the input to an infoset object
		/// </summary>
		/// <param name="info">The info as a DataSet</param>
		public override void FetchInput(DataSet info)
		{
			// Reverse of SetInput: copies the stored inputs back into row 0 of the Input table.
			Iron_Sheet_Moment_Of_Inertia newInput = (Iron_Sheet_Moment_Of_Inertia)info;
            newInput.Input[0].f_y = this.p_f_y;
            newInput.Input[0].E = this.p_E;

            newInput.Input[0].t = this.p_t;
            newInput.Input[0].b1 = this.p_b1;
            newInput.Input[0].b2 = this.p_b2;
            newInput.Input[0].b3 = this.p_b3;
            newInput.Input[0].h = this.p_h;
		}
	}
	
	/// <summary>
	/// Stateless formulas, each of which Calculate calls for one step of its computation.
	/// </summary>
	public sealed class IronSheetMomentOfInertia
	{
		public static double Get_fi(double h, double b1, double b2)
		{
            // Widths that CompareDouble reports as equal return pi/4 directly, so the else branch
            // never divides by zero. Example for the else branch: h=40, b1=100 and b2=60 give
            // atan(40/20)=atan(2)≈1.107 rad.
            if (Global_Classes.CCS_Math.CompareDouble(b1, b2) == Global_Classes.COMPARISON.EQUAL)
            {
                return Math.PI/4;
            }
            else
            {
                return Math.Atan(h / ((Math.Abs(b1 - b2)) / 2));
            }
        }
		
		public static double Get_t_tonos(double t, double fi)
		{
            // Example: t=1 and fi=1.107 give 1/0.894≈1.118. An fi of zero makes the sine zero, and
            // the result is infinite for a positive t.
            return t / Math.Sin(fi);
        }
	
		public static double Get_lambda_p(double b, double t, double ni, double f_y, double E, double kappa_sigma)
		{
            // Example: b=60, t=1, ni=0.3, f_y=350, E=210000 and kappa_sigma=4 give
            // 60·sqrt(3822/8290464)≈1.29.
            return (b / t) * Math.Sqrt(12.0 * (1.0 - Math.Pow(ni, 2)) * f_y / (Math.Pow(Math.PI, 2) * E * kappa_sigma));
        }
		
		public static double Get_rho(double psi, double lambda_p)
		{
            // At or below 0.673 the plate counts as fully effective. Above it the factor falls:
            // lambda_p=1.288 and psi=1 give (1−0.2/1.288)/1.288≈0.656.
            if (lambda_p <= 0.673)
            {
                return 1.0;
            }
            else
    		{
                return (1.0 - 0.05 * (3.0 + psi) / lambda_p) / lambda_p;
            }
        }
		
		public static double Get_b_top_eff(double rho_top, double b2)
		{
			// Example: rho_top=0.656 and b2=60 give an effective width of about 39.4.
			return (rho_top * b2);
		}
		
		public static double Get_b_bot_eff(double rho_bot, double b3)
		{
			return (rho_bot * b3);
		}
		
		public static double Get_I_p(double I_e_plus, double I_e_minus, double b1, double b3)
		{
			// Each moment is divided by (b1+b3)/1000, and the smaller quotient is returned. For
			// example, b1=100 and b3=60 divide both by 0.16. A zero sum of widths gives an
			// infinite or NaN quotient.
			return (Math.Min((I_e_plus / ((b1 + b3) / 1000)), (I_e_minus / ((b1 + b3) / 1000))));
		}		
	}
}
