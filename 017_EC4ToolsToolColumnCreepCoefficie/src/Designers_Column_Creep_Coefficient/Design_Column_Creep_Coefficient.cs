using System;
using System.Data;
using EC3.BaseTypes;
using EC4.BaseTypes;

namespace EC4.Tools.Tool_Column_Creep_Coefficient.Designers_Column_Creep_Coefficient
{
	/// <summary>
	/// Reads one input row, runs the kernel formulas in dependency order and writes every
	/// intermediate factor and the final creep coefficient to one output row. Only row 0 of the
	/// Input and Output tables is ever read or written.
	/// </summary>
	public class Design_Column_Creep_Coefficient : Design
	{
		#region Input
		/// <summary>
		/// Age of concrcete at the moment considered
		/// </summary>
		private double p_t;

		/// <summary>
		/// Age of concrcete at loading
		/// </summary>
		private double p_t_0;

		/// <summary>
		/// Relative humidity of the ambient environment
		/// </summary>
		private double p_RH;

		/// <summary>
		/// Type of heat treatment
		/// </summary>
		private COLUMN_CONCRETE_HARDENING p_HT;

		/// <summary>
		/// Number of periods
		/// </summary>
		private int p_n;

		/// <summary>
		/// Temperature during the period; Get_t_0_T accepts only exactly 20.0 and throws for any
		/// other value, including the 0.0 default.
		/// </summary>
		private double p_T_Delta_t_i;

		/// <summary>
		/// Stored and round-tripped through the data set, but not used by Calculate.
		/// </summary>
		private double p_Delta_t_i;

		/// <summary>
		/// Cross-section area of concrete as returned by Column_Concrete_Area
		/// </summary>
		private double p_A_c;

		/// <summary>
		/// Length of the portion of the perimeter of cross-section area that is exposed to drying
		/// as returned by Column_Concrete_Eff_Perim
		/// </summary>
		private double p_u;

		/// <summary>
		/// Code-specific mean compressive strength of concrete at the age of 28 days
		/// (as retuend by Column_Concrete_Strength)
		/// </summary>
		private double p_f_cm;

		/// <summary>
		/// Maximum cross-section dimension
		/// </summary>
		private double p_h_c_max;

		/// <summary>
		/// Minimum cross-section dimension
		/// </summary>
		private double p_b_c_max;
		#endregion

		#region Ouput
		/// <summary>
		/// Notional size of cross-section
		/// </summary>
		private double m_h_0;

		/// <summary>
		/// Coefficient which takes into account the affect of concrete types
		/// </summary>
		private double m_a_1;

		/// <summary>
		/// Coefficient which takes into account the affect of concrete types
		/// </summary>
		private double m_a_2;

		/// <summary>
		/// Coefficient which takes into account the affect of concrete types
		/// </summary>
		private double m_a_3;

		/// <summary>
		/// Factor which takes into account the affect of relative ambient humidity
		/// </summary>
		private double m_fi_RH;

		/// <summary>
		/// Factor which takes into account the affect of concrete strength
		/// </summary>
		private double m_beta_f_cm;

		/// <summary>
		/// Concrete age (adjusted according to E 6.5.2 to take into account temperature effect)
		/// </summary>
		private double m_t_0_T;

		/// <summary>
		/// Loading age adjusted for cement type, never below 0.5.
		/// </summary>
		private double m_t_0_beta;

		/// <summary>
		/// Coefficient which takes account of the type of heat hardening
		/// </summary>
		private double m_alpha;

		/// <summary>
		/// Factor which takes into account the affect of concrete introduced at load
		/// </summary>
		private double m_beta_t_0;

		/// <summary>
		/// Notional creep coefficient
		/// </summary>
		private double m_fi_0;

		/// <summary>
		/// Coefficient depending on the relative humidity and the notional size
		/// of the member
		/// </summary>
		private double m_b_H;

		/// <summary>
		/// Coefficient to describe the development of creep with time after loading
		/// </summary>
		private double m_beta_c_t_t_0;

		/// <summary>
		///  Creep co-efficient
		/// </summary>
		private double m_fi_t_t_0;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor for initialising member variables
		/// </summary>
		public Design_Column_Creep_Coefficient()
		{
			Initialise();
		}

		/// <summary>
		/// Secondary constructor
		/// </summary>
		/// <param name="newInput">DataSet input as defined in
		/// Objects_Column_Creep_Coefficient.Column_Creep_Coefficient</param>
		public Design_Column_Creep_Coefficient(DataSet newInput)
		{
			// Initialise runs first so any field SetInput does not set keeps its zero default.
			Initialise();
			SetInput((DataSet)newInput);
		}
		#endregion

		#region Initialisation
		public override void InitialiseInput()
		{
			p_t = (double)0.0;
			p_t_0 = (double)0.0;
			p_RH = (double)0.0;
			p_HT = 0;
			p_n = (int)0;
			p_T_Delta_t_i = (double)0.0;
			p_Delta_t_i = (double)0.0;
			p_A_c = (double)0.0;
			p_u = (double)0.0;
			p_f_cm = (double)0.0;
			p_h_c_max = (double)0.0;
			p_b_c_max = (double)0.0;
		}

		public override void InitialiseOutput()
		{
			m_h_0 = (double)0;
			m_a_1 = (double)0;
			m_a_2 = (double)0;
			m_a_3 = (double)0;
			m_fi_RH = (double)0;
			m_beta_f_cm = (double)0;
			m_t_0_T = (double)0;
			m_alpha = (double)0;
			m_t_0_beta = (double)0;
			m_beta_t_0 = (double)0;
			m_fi_0 = (double)0;
			m_b_H = (double)0;
			m_beta_c_t_t_0 = (double)0;
			m_fi_t_t_0 = (double)0;
		}

		public override void Initialise()
		{
			InitialiseInput();
			InitialiseOutput();
		}
		#endregion

		#region Get_SetInput
		/// <summary>
		/// The argument must actually be a Column_Creep_Coefficient data set, or the cast throws
		/// InvalidCastException. An empty Input table makes the row 0 access throw.
		/// </summary>
		public override void SetInput(DataSet newinput)
		{ Objects_Column_Creep_Coefficient.Column_Creep_Coefficient temp = 
					  (Objects_Column_Creep_Coefficient.Column_Creep_Coefficient)newinput;
		p_t = temp.Input[0].t;
		p_t_0 = temp.Input[0].t_0;
		p_RH = temp.Input[0].RH;
		// The stored integer is cast without a range check, so an unknown value surfaces only
		// later when Get_alpha throws.
		p_HT = (COLUMN_CONCRETE_HARDENING)temp.Input[0].HT;
		p_n = temp.Input[0].n;
		p_T_Delta_t_i = temp.Input[0].T_Delta_t_i;
		p_Delta_t_i = temp.Input[0].Delta_t_i;
		p_A_c = temp.Input[0].A_c;
		p_u = temp.Input[0].u;
		p_f_cm = temp.Input[0].f_cm;
		p_h_c_max = temp.Input[0].h_c_max;
		p_b_c_max = temp.Input[0].b_c_max;
		}
		#endregion

		#region Calculate
		/// <summary>
		/// The order matters: h_0 and a_1..a_3 must exist before fi_RH and b_H, and t_0_T and alpha
		/// before t_0_beta. Inputs left at zero give f_cm = 0, which makes 35/f_cm infinite. They
		/// also give T = 0, which makes Get_t_0_T throw.
		/// </summary>
		public override void Calculate()
		{   ///Notional size of cross-section
			m_h_0 = Kernel_Column_Creep_Coefficient.Get_h_0(p_h_c_max, p_b_c_max);
			///a_1
			m_a_1 = Kernel_Column_Creep_Coefficient.Get_a_1(p_f_cm);
			///a_2
			m_a_2 = Kernel_Column_Creep_Coefficient.Get_a_2(p_f_cm);
			///a_3
			m_a_3 = Kernel_Column_Creep_Coefficient.Get_a_3(p_f_cm);
			///fi_RH
			m_fi_RH = Kernel_Column_Creep_Coefficient.Get_fi_RH(p_f_cm,p_RH,m_h_0,m_a_1,m_a_2);
			///beta_f_cm
			m_beta_f_cm = Kernel_Column_Creep_Coefficient.Get_beta_f_cm(p_f_cm);
			///t_0_T
			m_t_0_T = Kernel_Column_Creep_Coefficient.Get_t_0_T(p_t_0,p_T_Delta_t_i);
			///alpha
			m_alpha = Kernel_Column_Creep_Coefficient.Get_alpha(p_HT);
			///t_0_beta
			m_t_0_beta = Kernel_Column_Creep_Coefficient.Get_t_0_beta(m_t_0_T,m_alpha);
			///beta_t_0
			m_beta_t_0 = Kernel_Column_Creep_Coefficient.Get_beta_t_0(m_t_0_beta);
			///fi_0
			m_fi_0 = Kernel_Column_Creep_Coefficient.Get_fi_0(m_fi_RH,m_beta_f_cm,m_beta_t_0);
			///b_H
			m_b_H = Kernel_Column_Creep_Coefficient.Get_b_H(p_RH,m_h_0,m_a_3,p_f_cm);
			///beta_c_t_t_0
			m_beta_c_t_t_0 = Kernel_Column_Creep_Coefficient.Get_beta_c_t_t_0(p_t,p_t_0,m_b_H);
			///fi_t_t_0
			m_fi_t_t_0 = Kernel_Column_Creep_Coefficient.Get_fi_t_t_0(m_fi_0,m_beta_c_t_t_0);
		}
		#endregion

		#region Calculate(DataSet info)
		/// <summary>
		/// SetInput, Calculate and FetchOutput must run in this order, and all three use the same
		/// data set. The data set must therefore already contain an Output row 0.
		/// </summary>
		public override void Calculate(DataSet info)
		{
			///Fetch input from info and put into appropriate places
			SetInput((DataSet)info);

			///Do calculation
			Calculate();

			///Fetch output from design and send back through info
			FetchOutput(info);
		}
		#endregion

		#region Fetch (In/Out)put
		/// <summary>
		/// Method converts from internal names to use of database
		/// </summary>
		public override void FetchOutput(DataSet info)
		{
			Objects_Column_Creep_Coefficient.Column_Creep_Coefficient temp = 
					   (Objects_Column_Creep_Coefficient.Column_Creep_Coefficient)info;
		temp.Output[0].h_0 = m_h_0;
		temp.Output[0].a_1 = m_a_1;
		temp.Output[0].a_2 = m_a_2;
		temp.Output[0].a_3 = m_a_3;
		temp.Output[0].fi_RH = m_fi_RH;
		temp.Output[0].beta_f_cm = m_beta_f_cm;
		temp.Output[0].t_0_T = m_t_0_T;
		temp.Output[0].alpha = m_alpha;
		temp.Output[0].t_0_beta = m_t_0_beta;
		temp.Output[0].beta_t_0 = m_beta_t_0;
		temp.Output[0].fi_0 = m_fi_0;
		temp.Output[0].b_H = m_b_H;
		temp.Output[0].beta_c_t_t_0 = m_beta_c_t_t_0;
		temp.Output[0].fi_t_t_0 = m_fi_t_t_0;
		}

		/// <summary>
		/// Method converts from internal names to use of the database
		/// </summary>
		public override void FetchInput(DataSet info)
		{
				// Writes the current inputs back into the data set, the reverse of SetInput.
				Objects_Column_Creep_Coefficient.Column_Creep_Coefficient temp = 
					 (Objects_Column_Creep_Coefficient.Column_Creep_Coefficient)info;
		temp.Input[0].t = p_t;
		temp.Input[0].t_0 = p_t_0;
		temp.Input[0].RH = p_RH;
		temp.Input[0].HT = (int)p_HT;
		temp.Input[0].n = p_n;
		temp.Input[0].T_Delta_t_i = p_T_Delta_t_i;
		temp.Input[0].Delta_t_i = p_Delta_t_i;
		temp.Input[0].A_c = p_A_c;
		temp.Input[0].u = p_u;
		temp.Input[0].f_cm = p_f_cm;
		temp.Input[0].h_c_max = p_h_c_max;
		temp.Input[0].b_c_max = p_b_c_max;
		}
		#endregion
	}
}
