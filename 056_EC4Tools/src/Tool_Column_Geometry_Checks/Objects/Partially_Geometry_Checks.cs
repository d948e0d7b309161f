/*
 * Sets up a data set whose Input, Output, Error, PrettyOutput and Messages tables each start with
 * a single row. The input row has every numeric field listed here set to zero, and the error row's
 * flag is cleared.
 */
using EC3.BaseTypes;




namespace EC4.Tools.Tool_Column_Geometry_Checks.Objects {
    public class Partially_Geometry_Checks : Partially_Geometry_Checks_Base {

        public Partially_Geometry_Checks () {
            // Each row comes from its own table's NewRow and is cast to the typed row, so that
            // fields can be set by name. The input values and error flag are filled in before the
            // rows are added to their tables.
            Partially_Geometry_Checks_Base.InputRow inpRow = (Partially_Geometry_Checks_Base.InputRow) (this.Input.NewRow ()); Partially_Geometry_Checks_Base.OutputRow outRow = (Partially_Geometry_Checks_Base.OutputRow) (Output.NewRow ()); Partially_Geometry_Checks_Base.ErrorRow error = (Partially_Geometry_Checks_Base.ErrorRow) (Error.NewRow ()); Partially_Geometry_Checks_Base.PrettyOutputRow prettyOutputRow = (Partially_Geometry_Checks_Base.PrettyOutputRow) (PrettyOutput.NewRow ()); Partially_Geometry_Checks_Base.MessagesRow messages = (Partially_Geometry_Checks_Base.MessagesRow) (Messages.NewRow ()); inpRow.A_s = 0; inpRow.delta = 0; inpRow.h_c_max = 0; inpRow.b_c_max = 0; inpRow.c_z = 0; inpRow.b = 0; inpRow.c_y = 0; inpRow.lambda_y = 0; inpRow.lambda_z = 0; inpRow.A_c = 0; inpRow.d_s = 0; inpRow.b_s = 0; inpRow.h_s = 0; inpRow.tf = 0;  error.flag = false; 
            Input.AddInputRow (inpRow);
            Output.AddOutputRow (outRow);
            Error.AddErrorRow (error);
            PrettyOutput.AddPrettyOutputRow (prettyOutputRow);
            Messages.AddMessagesRow (messages);
        }
    }
}
