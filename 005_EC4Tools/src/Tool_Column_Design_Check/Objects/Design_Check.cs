/*
 * Builds a data set that starts with exactly one row in each of its five tables: inputs, outputs,
 * error state, formatted output and messages. The constructor makes each row from its table,
 * zeroes every input value, clears the error flag, then adds all five rows.
 */
namespace EC4.Tools.Tool_Column_Design_Check.Objects
{
    public class Design_Check : Design_Check_Base
    {
        public Design_Check()
        {
            // Each row is made from its own table so it has that table's columns, but it is not
            // part of the table until the matching Add call below.
            InputRow one_input_row = (InputRow)Input.NewRow();
            OutputRow one_output_row = (OutputRow)Output.NewRow();
            ErrorRow one_error_row = (ErrorRow)Error.NewRow();
            PrettyOutputRow one_prettyoutput_row = (PrettyOutputRow)PrettyOutput.NewRow();
            MessagesRow one_messages_row = (MessagesRow)Messages.NewRow();



            // Init vars
            //----------
            one_input_row.N_Ed = 0;
            one_input_row.N_pl_Rd = 0;
            one_input_row.alpha_M = 0;
            one_input_row.M_y_Ed = 0;
            one_input_row.M_z_Ed = 0;
            one_input_row.fi_y = 0;
            one_input_row.fi_z = 0;
            one_input_row.lambda_y = 0;
            one_input_row.lambda_z = 0;
            one_input_row.N_A_y = 0;
            one_input_row.N_E_y = 0;
            one_input_row.N_C_y = 0;
            one_input_row.N_D_y = 0;
            one_input_row.N_B_y = 0;
            one_input_row.M_A_y = 0;
            one_input_row.M_E_y = 0;
            one_input_row.M_C_y = 0;
            one_input_row.M_D_y = 0;
            one_input_row.M_B_y = 0;
            one_input_row.N_A_z = 0;
            one_input_row.N_E_z = 0;
            one_input_row.N_C_z = 0;
            one_input_row.N_D_z = 0;
            one_input_row.N_B_z = 0;
            one_input_row.M_A_z = 0;
            one_input_row.M_E_z = 0;
            one_input_row.M_C_z = 0;
            one_input_row.M_D_z = 0;
            one_input_row.M_B_z = 0;
            one_input_row.M_pl_y_Rd = 0;
            one_input_row.M_pl_z_Rd = 0;
            one_input_row.V_Ed_y = 0;
            one_input_row.V_Ed_z = 0;
            one_input_row.V_pl_a_y_Rd = 0;
            one_input_row.V_pl_a_z_Rd = 0;
            // Only the input row and the error flag get start values here; the output, pretty
            // output and messages rows are added without any values set.
            one_error_row.flag = false;



            // Add rows to datasets
            //---------------------
            Input.AddInputRow(one_input_row);
            Output.AddOutputRow(one_output_row);
            Error.AddErrorRow(one_error_row);
            PrettyOutput.AddPrettyOutputRow(one_prettyoutput_row);
            Messages.AddMessagesRow(one_messages_row);
        }
    }
}
