/*
 * Builds a data set with one row in each of its input, output, error, pretty-output and messages
 * tables, the listed input values zeroed and the error flag cleared.
 */
namespace EC4.Tools.Tool_Column_Creep_Coefficient.Objects_Column_Creep_Coefficient 
{
	/// <summary>
	/// The class containing data for input.
	/// </summary>
	public class Column_Creep_Coefficient : Column_Creep_Coefficient_Base
	{
		/// <summary>
		/// A class to represent object
		/// </summary>
		public Column_Creep_Coefficient()
		{			
			// Each row comes from its own table's factory so it carries that table's columns.
			InputRow row = Input.NewInputRow();
			OutputRow orow = Output.NewOutputRow();
			ErrorRow erow = Error.NewErrorRow();
			PrettyOutputRow prow = PrettyOutput.NewPrettyOutputRow();
			MessagesRow mrow = Messages.NewMessagesRow();
			
			// add member initalizations
			row.t = 0;
			row.t_0 = 0;
			row.RH = 0;
			row.HT = 0;
			row.n = 0;
			row.T_Delta_t_i = 0;
			row.Delta_t_i = 0;
			row.A_c = 0;
			row.u = 0;
			row.f_cm = 0;
			row.h_c_max = 0;
			row.b_c_max = 0;
			erow.flag = false;

			// A new row is not part of its table until it is added here.
			Input.AddInputRow(row);
			Output.AddOutputRow(orow);
			Error.AddErrorRow(erow);
			PrettyOutput.AddPrettyOutputRow(prow);
			Messages.AddMessagesRow(mrow);
		}
	}
}
