/*
 * Defines the result codes for connector checks and a connector data object. The object's
 * constructor puts exactly one row into each of its five tables: Input, Output, Error,
 * PrettyOutput and Messages. Every Input value is set to zero or false, and the error flag is
 * cleared. Code that later works with the object therefore starts from a single zeroed input row
 * and empty result rows.
 */
namespace EC4.Tools.Tool_Connectors.Objects_Connectors
{
   /// <summary>
   /// VALID is the first member, so it has the underlying value 0. Each other member names one
   /// check that failed. Inserting or reordering members shifts the numeric value of every later
   /// member.
   /// </summary>
   public enum CONNECTOR_CHECK_RESULTS
   {
       VALID,
      Check_Connector_Dimensions_FAILED,
      Check_Connector_Distances_FAILED,
      Check_Connector_And_Iron_Sheet_1_FAILED,
      Check_Connector_And_Iron_Sheet_2_FAILED,
      Check_Connector_And_Iron_Sheet_3_FAILED,
      Check_Connector_And_Iron_Sheet_4_FAILED,
      Check_Connector_And_Iron_Sheet_5_FAILED,
      Check_Connector_And_Armature_Distance_FAILED,
      Check_Connector_And_Concrete_FAILED,
      Check_Connector_And_Steel_Section_FAILED,
      Check_Connector_And_Steel_Section_Class_FAILED
   }

public class Connectors : Connectors_Base
{
	/// <summary>
	/// Each row is created with NewRow and stays detached until the matching Add call attaches it,
	/// so all values are set before the row joins its table.
	/// </summary>
	public Connectors()
	{
		InputRow      vInput       = ( InputRow      ) this.Input.NewRow();
		OutputRow     vOutput      = ( OutputRow     ) this.Output.NewRow();
		ErrorRow      vError       = ( ErrorRow      ) this.Error.NewRow();
		PrettyOutputRow vPrettyOutput = ( PrettyOutputRow ) this.PrettyOutput.NewRow();
		MessagesRow   vMessages    = ( MessagesRow   ) this.Messages.NewRow();

      // Numeric inputs start at zero and the two boolean inputs at false until a caller fills in
      // real values.
      vInput.h_sc = 0;
      vInput.d_sc = 0;
      vInput.d_h_sc = 0;
      vInput.b_h_sc = 0;
      vInput.h_c = 0;
      vInput.e_L = 0;
      vInput.e_T = 0;
      vInput.e_D = 0;
      vInput.ConstructionMethod = 0;
      vInput.h_p = 0;
      vInput.Armature2_Pos = 0;
      vInput.category = 0;
      vInput.Aa = 0;
      vInput.f_ad = 0;
      vInput.Ac_left = 0;
      vInput.Ac_right = 0;
      vInput.f_cd = 0;
      vInput.As_left = 0;
      vInput.As_right = 0;
      vInput.f_sd = 0;
      vInput.Ap = 0;
      vInput.f_pd = 0;
      vInput.f_u = 0;
      vInput.f_ck = 0;
      vInput.Ecm = 0;
      vInput.Gamma_v = 0;
      vInput.b0 = 0;
      vInput.Iron_Sheet_bwc = 0;
      vInput.Iron_Sheet_Thickness = 0;
      vInput.Connector_And_Beam_Welding = 0;
      vInput.Iron_Sheet_Orientation = 0;
      vInput.Iron_Sheet_Continuity = false;
      vInput.M_left = 0;
      vInput.M_right = 0;
      vInput.Vl_Sd_left = 0;
      vInput.Vl_Sd_right = 0;
      vInput.n_r = 0;
      vInput.tw = 0;
      vInput.t_f_o = 0;
      vInput.N_Transversal = 0;
      vInput.CalculationMethod = 0;
      vInput.StartCoordinate = 0;
      vInput.EndCoordinate = 0;
      vInput.f_y = 0;
      vInput.CombinationType = 0;
      vInput.k_a_theta = 0;
      vInput.k_c_theta = 0;
      vInput.bfo_eff_fire = 0;
      vInput.ConcreteOnSides = false;
      vInput.F_a_fire_Left = 0;
      vInput.F_s_fire_Left = 0;
      vInput.F_c_fire_Left = 0;
      vInput.F_a_fire_Right = 0;
      vInput.F_s_fire_Right = 0;
      vInput.F_c_fire_Right = 0;
      // The error flag starts cleared. The Output, PrettyOutput and Messages rows are added with
      // no values set.
      vError.flag = false;

		// The rows are added only after they are filled, so each table holds exactly one row.
		this.Input.AddInputRow( vInput );
		this.Output.AddOutputRow( vOutput );
		this.Error.AddErrorRow( vError );
		this.PrettyOutput.AddPrettyOutputRow( vPrettyOutput );
		this.Messages.AddMessagesRow( vMessages );
	}
}
}
