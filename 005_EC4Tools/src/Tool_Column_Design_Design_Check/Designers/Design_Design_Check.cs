/*
 * Checks a composite column against its design loads. The inputs are a shear check on each axis, a
 * buckling check in compression, and combined compression and bending checks on the y and z axes.
 * SetInput copies the first input row of a Design_Check dataset into the p_ fields. Calculate then
 * fills the m_ fields through Kernel_Design_Check, and FetchOutput writes them to the first output
 * row. Calculate(DataSet) chains these steps and clears the outputs first. The moments that are
 * non-zero decide which axis branches run, so an axis that is skipped reports zeros.
 */
using System.Data;

using EC3.BaseTypes;
using EC4.BaseTypes;
using Global_Classes;

using EC4.Tools.Tool_Design_Check.Designers_Design_Check;

using EC4.Tools.Tool_Column_Design_Check.Objects;

namespace EC4.Tools.Tool_Column_Design_Design_Check.Designers
{
// START OF CLASS
	/// <summary>
	/// Performs the design checks of a composite column.
	/// </summary>
	public class Design_Design_Check:Design
	{
		/// Input variables
		private double p_N_Ed, p_N_pl_Rd, p_alpha_M, p_M_y_Ed, p_M_z_Ed, p_fi_y, p_fi_z, p_lambda_y, p_lambda_z, p_N_A_y, 
			p_N_E_y, p_N_C_y, p_N_D_y, p_N_B_y, p_M_A_y, p_M_E_y, p_M_C_y, p_M_D_y, p_M_B_y, p_N_A_z, p_N_E_z, p_N_C_z, p_N_D_z, p_N_B_z,
			p_M_A_z, p_M_E_z, p_M_C_z, p_M_D_z, p_M_B_z, p_M_pl_y_Rd, p_M_pl_z_Rd, p_V_Ed_y, p_V_Ed_z, p_V_pl_a_y_Rd, p_V_pl_a_z_Rd;
		/// temporary variables
		private double t_factor_y, t_factor_z;
		/// Output variables
		private double m_ni_Ed, m_x_y, m_x_z, m_mi_dy, m_mi_dz;

		/// <summary>
		/// Each flag is true when its check passes, meaning the demand is less than or equal to the
		/// resistance it is compared with.
		/// </summary>
		private bool m_Compression_Check, m_Compression_and_Axial_Bending_Check_y, m_Compression_and_Axial_Bending_Check_z, 
			m_Compression_and_Biaxial_Bending_check_y_and_z, m_Shear_Check_y, m_Shear_Check_z;

		/// <summary>
		/// Records which loading case Calculate selected from the two design moments. It is written
		/// to the output row as an int.
		/// </summary>
		private DESIGN_CHECK_PERFORMED m_Check_Performed;
				
		/// <summary>
		/// Interaction points normalised by the plastic resistances (ni = N / N_pl_Rd, mi = M /
		/// M_pl_Rd). An axis whose branch did not run leaves them at zero.
		/// </summary>
		private double m_ni_A_y, m_ni_E_y, m_ni_C_y, m_ni_D_y, m_ni_B_y, m_mi_A_y, m_mi_E_y, m_mi_C_y, m_mi_D_y, m_mi_B_y;		
		private double m_ni_A_z, m_ni_E_z, m_ni_C_z, m_ni_D_z, m_ni_B_z, m_mi_A_z, m_mi_E_z, m_mi_C_z, m_mi_D_z, m_mi_B_z;		
								

		/// <summary>
		/// Constructors
		/// </summary>

		public Design_Design_Check()
		{
			// Initialise a new instance of the Design Class
			this.Initialise();
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException unless the DataSet is a Design_Check.
		/// Initialise runs first, so every field is zero before the input is copied.
		/// </summary>
		public Design_Design_Check(System.Data.DataSet newInput)
		{
			// Initialise a new instance of the Design Class
			this.Initialise();

			this.SetInput((Design_Check)newInput);
		}

		#region InitialiseInput
		public override void InitialiseInput()
		{
			this.p_N_Ed = 0.0;
			this.p_N_pl_Rd = 0.0;
			this.p_alpha_M = 0.0;
			this.p_M_y_Ed = 0.0;
			this.p_M_z_Ed = 0.0;
			this.p_fi_y = 0.0;
			this.p_fi_z = 0.0;
			this.p_lambda_y = 0.0;
			this.p_lambda_z = 0.0;
			this.p_N_A_y = 0.0;
			this.p_N_E_y = 0.0;
			this.p_N_C_y = 0.0;
			this.p_N_D_y = 0.0;
			this.p_N_B_y = 0.0;
			this.p_M_A_y = 0.0;
			this.p_M_E_y = 0.0;
			this.p_M_C_y = 0.0;
			this.p_M_D_y = 0.0;
			this.p_M_B_y = 0.0;
			this.p_N_A_z = 0.0;
			this.p_N_E_z = 0.0;
			this.p_N_C_z = 0.0;
			this.p_N_D_z = 0.0;
			this.p_N_B_z = 0.0;
			this.p_M_A_z = 0.0;
			this.p_M_E_z = 0.0;
			this.p_M_C_z = 0.0;
			this.p_M_D_z = 0.0;
			this.p_M_B_z = 0.0;
			this.p_M_pl_y_Rd = 0.0;
			this.p_M_pl_z_Rd = 0.0;
			this.p_V_Ed_y = 0.0;
			this.p_V_Ed_z = 0.0;
			this.p_V_pl_a_y_Rd = 0.0;
			this.p_V_pl_a_z_Rd = 0.0;
		}
		#endregion

		#region InitialiseOutput
		public override void InitialiseOutput()
		{
			this.m_ni_Ed = 0.0;
			this.m_x_y = 0.0;
			this.m_x_z = 0.0;
			this.m_mi_dy = 0.0;
			this.m_mi_dz = 0.0;
			this.m_Compression_Check = false;
			this.m_Compression_and_Axial_Bending_Check_y = false;
			this.m_Compression_and_Axial_Bending_Check_z = false;
			this.m_Compression_and_Biaxial_Bending_check_y_and_z = false;
			this.m_Shear_Check_y = false;
			this.m_Shear_Check_z = false;
			this.m_Check_Performed = 0;
			this.m_ni_A_y = 0.0;
			this.m_ni_E_y = 0.0;
			this.m_ni_C_y = 0.0;
			this.m_ni_D_y = 0.0;
			this.m_ni_B_y = 0.0;
			this.m_mi_A_y = 0.0;
			this.m_mi_E_y = 0.0;
			this.m_mi_C_y = 0.0;
			this.m_mi_D_y = 0.0;
			this.m_mi_B_y = 0.0;
			this.m_ni_A_z = 0.0;
			this.m_ni_E_z = 0.0;
			this.m_ni_C_z = 0.0;
			this.m_ni_D_z = 0.0;
			this.m_ni_B_z = 0.0;
			this.m_mi_A_z = 0.0;
			this.m_mi_E_z = 0.0;
			this.m_mi_C_z = 0.0;
			this.m_mi_D_z = 0.0;
			this.m_mi_B_z = 0.0;
		}
		#endregion
		
		#region Initialise
		/// <summary>
		/// Resets inputs and outputs to zero and false. The t_factor temporaries are not reset
		/// here; Calculate assigns them before it reads them.
		/// </summary>
		public override void Initialise()
		{
			this.InitialiseInput();
			this.InitialiseOutput();
		}
		#endregion

		#region SetInput
		/// <summary>
		/// Sets internal objects with the correct values from the DataSet
		/// </summary>

		public override void SetInput(System.Data.DataSet newinput)
		{
			// Only row 0 of the Input table is read, so the table must hold at least one row. Any
			// other rows are ignored.
			Design_Check newinputType = (Design_Check)newinput;		
			this.p_N_Ed = newinputType.Input[0].N_Ed;
			this.p_N_pl_Rd = newinputType.Input[0].N_pl_Rd;
			this.p_alpha_M = newinputType.Input[0].alpha_M;
			this.p_M_y_Ed = newinputType.Input[0].M_y_Ed;
			this.p_M_z_Ed = newinputType.Input[0].M_z_Ed;
			this.p_fi_y = newinputType.Input[0].fi_y;
			this.p_fi_z = newinputType.Input[0].fi_z;
			this.p_lambda_y = newinputType.Input[0].lambda_y;
			this.p_lambda_z = newinputType.Input[0].lambda_z;
			this.p_N_A_y = newinputType.Input[0].N_A_y;
			this.p_N_E_y = newinputType.Input[0].N_E_y;
			this.p_N_C_y = newinputType.Input[0].N_C_y;
			this.p_N_D_y = newinputType.Input[0].N_D_y;
			this.p_N_B_y = newinputType.Input[0].N_B_y;
			this.p_M_A_y = newinputType.Input[0].M_A_y;
			this.p_M_E_y = newinputType.Input[0].M_E_y;
			this.p_M_C_y = newinputType.Input[0].M_C_y;
			this.p_M_D_y = newinputType.Input[0].M_D_y;
			this.p_M_B_y = newinputType.Input[0].M_B_y;
			this.p_N_A_z = newinputType.Input[0].N_A_z;
			this.p_N_E_z = newinputType.Input[0].N_E_z;
			this.p_N_C_z = newinputType.Input[0].N_C_z;
			this.p_N_D_z = newinputType.Input[0].N_D_z;
			this.p_N_B_z = newinputType.Input[0].N_B_z;
			this.p_M_A_z = newinputType.Input[0].M_A_z;
			this.p_M_E_z = newinputType.Input[0].M_E_z;
			this.p_M_C_z = newinputType.Input[0].M_C_z;
			this.p_M_D_z = newinputType.Input[0].M_D_z;
			this.p_M_B_z = newinputType.Input[0].M_B_z;
			this.p_M_pl_y_Rd = newinputType.Input[0].M_pl_y_Rd;
			this.p_M_pl_z_Rd = newinputType.Input[0].M_pl_z_Rd;
			this.p_V_Ed_y = newinputType.Input[0].V_Ed_y;
			this.p_V_Ed_z = newinputType.Input[0].V_Ed_z;
			this.p_V_pl_a_y_Rd = newinputType.Input[0].V_pl_a_y_Rd;
			this.p_V_pl_a_z_Rd = newinputType.Input[0].V_pl_a_z_Rd;
		}
		#endregion
        			
		#region Calculate - using internal objects
		/// <summary>
		/// Runs the checks in a fixed order: shear, case selection, compression, each bending axis,
		/// and then the biaxial sum. The biaxial step reads the t_factor values that the axis
		/// branches produce.
		/// </summary>
		public override void Calculate()
		{
			//Calculate design check for Shear

			this.m_Shear_Check_y = Kernel_Design_Check.Get_Shear_Check_y(this.p_V_Ed_y, this.p_V_pl_a_y_Rd);
			// Shear does not depend on the loading case. For example, V_Ed_z = 120 against
			// V_pl_a_z_Rd = 150 passes.
			this.m_Shear_Check_z = Kernel_Design_Check.Get_Shear_Check_z(this.p_V_Ed_z, this.p_V_pl_a_z_Rd);

			//Check what kind of Buckling check should be performed according to given loading

			if((VELRANEX_Math.CompareDouble(this.p_M_y_Ed, 0.0) == COMPARISON.EQUAL) && (VELRANEX_Math.CompareDouble(this.p_M_z_Ed, 0.0) == COMPARISON.EQUAL))
			{
				// The four branches cover every zero and non-zero combination of M_y_Ed and
				// M_z_Ed, so exactly one case is always chosen. Zero is judged by
				// VELRANEX_Math.CompareDouble, not by ==.
				this.m_Check_Performed = DESIGN_CHECK_PERFORMED.Compression;
			}
			else if((VELRANEX_Math.CompareDouble(this.p_M_y_Ed, 0.0) != COMPARISON.EQUAL) && (VELRANEX_Math.CompareDouble(this.p_M_z_Ed, 0.0) == COMPARISON.EQUAL))
			{
				this.m_Check_Performed = DESIGN_CHECK_PERFORMED.Compression_and_Axial_Bending_y;
			}
			else if((VELRANEX_Math.CompareDouble(this.p_M_y_Ed, 0.0) == COMPARISON.EQUAL) && (VELRANEX_Math.CompareDouble(this.p_M_z_Ed, 0.0) != COMPARISON.EQUAL))
			{
				this.m_Check_Performed = DESIGN_CHECK_PERFORMED.Compression_and_Axial_Bending_z;
			}
			else if((VELRANEX_Math.CompareDouble(this.p_M_y_Ed, 0.0) != COMPARISON.EQUAL) && (VELRANEX_Math.CompareDouble(this.p_M_z_Ed, 0.0) != COMPARISON.EQUAL))
			{
				this.m_Check_Performed = DESIGN_CHECK_PERFORMED.Compression_and_Biaxial_Bending_y_and_z;
			}

            //Calculate design check
			this.m_ni_Ed = Kernel_Design_Check.Get_ni_Ed(this.p_N_Ed, this.p_N_pl_Rd);
			// x = min(1 / (fi + sqrt(fi² − lambda²)), 1). For example, fi = 1.0 and lambda = 0.8
			// give sqrt(0.36) = 0.6 and x = 1 / 1.6 = 0.625. If lambda exceeds fi, the square root
			// is NaN and Math.Min returns NaN.
			this.m_x_y = Kernel_Design_Check.Get_x_y(this.p_fi_y, this.p_lambda_y);
			this.m_x_z = Kernel_Design_Check.Get_x_z(this.p_fi_z, this.p_lambda_z);

			// Runs in every case, including those with bending. The smaller reduction factor
			// governs: N_Ed = 1000 against min(0.625, 0.8) × 2000 = 1250 passes.
			this.m_Compression_Check = Kernel_Design_Check.Get_Compression_check(this.p_N_Ed, this.m_x_y, this.m_x_z, this.p_N_pl_Rd);


			// The y branch runs for y-only bending and for biaxial bending.
			if( this.m_Check_Performed == DESIGN_CHECK_PERFORMED.Compression_and_Axial_Bending_y || this.m_Check_Performed == DESIGN_CHECK_PERFORMED.Compression_and_Biaxial_Bending_y_and_z)
			{

				// Scales the five points A, E, C, D and B by the plastic resistances. A zero
				// N_pl_Rd or M_pl_y_Rd makes these ratios infinite or NaN.
				this.m_ni_A_y = this.p_N_A_y / this.p_N_pl_Rd;
				this.m_ni_E_y = this.p_N_E_y / this.p_N_pl_Rd;
				this.m_ni_C_y = this.p_N_C_y / this.p_N_pl_Rd;
				this.m_ni_D_y = this.p_N_D_y / this.p_N_pl_Rd;
				this.m_ni_B_y = this.p_N_B_y / this.p_N_pl_Rd;
				this.m_mi_A_y = this.p_M_A_y / this.p_M_pl_y_Rd;
				this.m_mi_E_y = this.p_M_E_y / this.p_M_pl_y_Rd;
				this.m_mi_C_y = this.p_M_C_y / this.p_M_pl_y_Rd;
				this.m_mi_D_y = this.p_M_D_y / this.p_M_pl_y_Rd;
				this.m_mi_B_y = this.p_M_B_y / this.p_M_pl_y_Rd;

				// Get_mi_dx finds the segment A–E, E–C, C–D or D–B that contains ni_Ed and
				// interpolates mi along it. For example, ni_E = 0.6, mi_E = 0.8, ni_C = 0.3, mi_C
				// = 1.1 and ni_Ed = 0.5 give 0.8 + 0.3 × (−0.1 / −0.3) = 0.9. Above ni_A the
				// result is 0. Below ni_B no segment matches, and the division by axis2 − axis1 =
				// 0 gives a non-finite value.
				this.m_mi_dy = Kernel_Design_Check.Get_mi_dx(this.m_ni_Ed, this.m_ni_A_y, this.m_ni_E_y, this.m_ni_C_y, this.m_ni_D_y, this.m_ni_B_y, this.m_mi_A_y, this.m_mi_E_y, this.m_mi_C_y, this.m_mi_D_y, this.m_mi_B_y);

				// factor = M_Ed / (mi_d × M_pl_Rd). For example, 300 / (0.9 × 500) = 0.667. A mi_d
				// of 0 makes the factor infinite for a non-zero moment.
				this.t_factor_y = Kernel_Design_Check.Get_factor_x(this.p_M_y_Ed, this.m_mi_dy, this.p_M_pl_y_Rd);

				// Passes when the factor does not exceed alpha_M. For example, 0.667 ≤ 0.9 passes.
				this.m_Compression_and_Axial_Bending_Check_y = Kernel_Design_Check.Get_Compression_and_Axial_Bending_check(this.t_factor_y, this.p_alpha_M); 
			}

			// Mirrors the y branch using the z points and M_pl_z_Rd. It runs for z-only bending
			// and for biaxial bending.
			if(this.m_Check_Performed == DESIGN_CHECK_PERFORMED.Compression_and_Axial_Bending_z || this.m_Check_Performed == DESIGN_CHECK_PERFORMED.Compression_and_Biaxial_Bending_y_and_z)
			{
				this.m_ni_A_z = this.p_N_A_z / this.p_N_pl_Rd;
				this.m_ni_E_z = this.p_N_E_z / this.p_N_pl_Rd;
				this.m_ni_C_z = this.p_N_C_z / this.p_N_pl_Rd;
				this.m_ni_D_z = this.p_N_D_z / this.p_N_pl_Rd;
				this.m_ni_B_z = this.p_N_B_z / this.p_N_pl_Rd;
				this.m_mi_A_z = this.p_M_A_z / this.p_M_pl_z_Rd;
				this.m_mi_E_z = this.p_M_E_z / this.p_M_pl_z_Rd;
				this.m_mi_C_z = this.p_M_C_z / this.p_M_pl_z_Rd;
				this.m_mi_D_z = this.p_M_D_z / this.p_M_pl_z_Rd;
				this.m_mi_B_z = this.p_M_B_z / this.p_M_pl_z_Rd;

				this.m_mi_dz = Kernel_Design_Check.Get_mi_dx(this.m_ni_Ed, this.m_ni_A_z, this.m_ni_E_z, this.m_ni_C_z, this.m_ni_D_z, this.m_ni_B_z, this.m_mi_A_z, this.m_mi_E_z, this.m_mi_C_z, this.m_mi_D_z, this.m_mi_B_z);

				this.t_factor_z = Kernel_Design_Check.Get_factor_x(this.p_M_z_Ed, this.m_mi_dz, this.p_M_pl_z_Rd);

				this.m_Compression_and_Axial_Bending_Check_z = Kernel_Design_Check.Get_Compression_and_Axial_Bending_check(this.t_factor_z, this.p_alpha_M); 
			}

			if(this.m_Check_Performed == DESIGN_CHECK_PERFORMED.Compression_and_Biaxial_Bending_y_and_z)
			{
			// The biaxial case has already run both axis branches, so both factors come from this
			// run. The limit is 1.0 rather than alpha_M, so 0.667 + 0.4 = 1.067 fails.
			this.m_Compression_and_Biaxial_Bending_check_y_and_z = Kernel_Design_Check.Get_Compression_and_Biaxial_Bending_check_y_and_z(this.t_factor_y, this.t_factor_z);
			}

		}
		#endregion

		#region Calculate - using external objects
		public override void Calculate(DataSet info)
		{
			// Clearing the outputs after SetInput keeps ratios from an earlier run out of the axes
			// that this loading case skips. FetchOutput must come last so that it sees the new
			// results.
			this.SetInput(info);
			this.InitialiseOutput();
			this.Calculate();
			this.FetchOutput(info);
		}
		#endregion

		#region FetchOutput
		public override void FetchOutput(DataSet info)
		{
            // Writes only to row 0 of the Output table, which must already exist.
            Design_Check infotype=(Design_Check)info;
			infotype.Output[0].ni_Ed=this.m_ni_Ed;
			infotype.Output[0].x_y=this.m_x_y;
			infotype.Output[0].x_z=this.m_x_z;
			infotype.Output[0].mi_dy=this.m_mi_dy;
			infotype.Output[0].mi_dz=this.m_mi_dz;
			infotype.Output[0].Compression_Check=this.m_Compression_Check;
			infotype.Output[0].Compression_and_Axial_Bending_Check_y=this.m_Compression_and_Axial_Bending_Check_y;
			infotype.Output[0].Compression_and_Axial_Bending_Check_z=this.m_Compression_and_Axial_Bending_Check_z;
			infotype.Output[0].Compression_and_Biaxial_Bending_Check_y_and_z=this.m_Compression_and_Biaxial_Bending_check_y_and_z;
			infotype.Output[0].Shear_Check_y=this.m_Shear_Check_y;
			infotype.Output[0].Shear_Check_z=this.m_Shear_Check_z;
			// The enum is stored as its underlying int, so readers of the output row must map it
			// back to DESIGN_CHECK_PERFORMED.
			infotype.Output[0].Check_Performed=(int)this.m_Check_Performed;
			infotype.Output[0].ni_A_y=this.m_ni_A_y;
			infotype.Output[0].ni_E_y=this.m_ni_E_y;
			infotype.Output[0].ni_C_y=this.m_ni_C_y;
			infotype.Output[0].ni_D_y=this.m_ni_D_y;
			infotype.Output[0].ni_B_y=this.m_ni_B_y;
			infotype.Output[0].mi_A_y=this.m_mi_A_y;
			infotype.Output[0].mi_E_y=this.m_mi_E_y;
			infotype.Output[0].mi_C_y=this.m_mi_C_y;
			infotype.Output[0].mi_D_y=this.m_mi_D_y;
			infotype.Output[0].mi_B_y=this.m_mi_B_y;
			infotype.Output[0].ni_A_z=this.m_ni_A_z;
			infotype.Output[0].ni_E_z=this.m_ni_E_z;
			infotype.Output[0].ni_C_z=this.m_ni_C_z;
			infotype.Output[0].ni_D_z=this.m_ni_D_z;
			infotype.Output[0].ni_B_z=this.m_ni_B_z;
			infotype.Output[0].mi_A_z=this.m_mi_A_z;
			infotype.Output[0].mi_E_z=this.m_mi_E_z;
			infotype.Output[0].mi_C_z=this.m_mi_C_z;
			infotype.Output[0].mi_D_z=this.m_mi_D_z;
			infotype.Output[0].mi_B_z=this.m_mi_B_z;
		}
		#endregion

		#region FetchInput

		/// <summary>
		/// The inverse of SetInput: writes the current p_ values back into row 0 of the Input
		/// table.
		/// </summary>
		public override void FetchInput(DataSet info)
		{
            Design_Check infotype=(Design_Check)info;
			infotype.Input[0].N_Ed=this.p_N_Ed;
			infotype.Input[0].N_pl_Rd=this.p_N_pl_Rd;
			infotype.Input[0].alpha_M=this.p_alpha_M;
			infotype.Input[0].M_y_Ed=this.p_M_y_Ed;
			infotype.Input[0].M_z_Ed=this.p_M_z_Ed;
			infotype.Input[0].fi_y=this.p_fi_y;
			infotype.Input[0].fi_z=this.p_fi_z;
			infotype.Input[0].lambda_y=this.p_lambda_y;
			infotype.Input[0].lambda_z=this.p_lambda_z;
			infotype.Input[0].N_A_y=this.p_N_A_y;
			infotype.Input[0].N_E_y=this.p_N_E_y;
			infotype.Input[0].N_C_y=this.p_N_C_y;
			infotype.Input[0].N_D_y=this.p_N_D_y;
			infotype.Input[0].N_B_y=this.p_N_B_y;
			infotype.Input[0].M_A_y=this.p_M_A_y;
			infotype.Input[0].M_E_y=this.p_M_E_y;
			infotype.Input[0].M_C_y=this.p_M_C_y;
			infotype.Input[0].M_D_y=this.p_M_D_y;
			infotype.Input[0].M_B_y=this.p_M_B_y;
			infotype.Input[0].N_A_z=this.p_N_A_z;
			infotype.Input[0].N_E_z=this.p_N_E_z;
			infotype.Input[0].N_C_z=this.p_N_C_z;
			infotype.Input[0].N_D_z=this.p_N_D_z;
			infotype.Input[0].N_B_z=this.p_N_B_z;
			infotype.Input[0].M_A_z=this.p_M_A_z;
			infotype.Input[0].M_E_z=this.p_M_E_z;
			infotype.Input[0].M_C_z=this.p_M_C_z;
			infotype.Input[0].M_D_z=this.p_M_D_z;
			infotype.Input[0].M_B_z=this.p_M_B_z;
			infotype.Input[0].M_pl_y_Rd=this.p_M_pl_y_Rd;
			infotype.Input[0].M_pl_z_Rd=this.p_M_pl_z_Rd;
			infotype.Input[0].V_Ed_y=this.p_V_Ed_y;
			infotype.Input[0].V_Ed_z=this.p_V_Ed_z;
			infotype.Input[0].V_pl_a_y_Rd=this.p_V_pl_a_y_Rd;
			infotype.Input[0].V_pl_a_z_Rd=this.p_V_pl_a_z_Rd;
		}
		#endregion
	}// END OF CLASS
}
