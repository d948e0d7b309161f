/*
 * Gives a new Geometry_Checks object exactly one row in each of the five inherited tables it uses:
 * Input, Output, Error, PrettyOutput and Messages. Later code therefore finds a row already
 * present in each of these tables.
 */
namespace EC4.Tools.Tool_Column_Geometry_Checks.Objects {
    
    
    public class Geometry_Checks : Geometry_Checks_Base {
        
        public Geometry_Checks() {
            // Initialize data
            Geometry_Checks_Base.InputRow InputRow = ((Geometry_Checks_Base.InputRow)(Input.NewRow()));
            // The Output, PrettyOutput and Messages rows are added without any values set here.
            Geometry_Checks_Base.OutputRow OutputRow = ((Geometry_Checks_Base.OutputRow)(Output.NewRow()));
            Geometry_Checks_Base.ErrorRow ErrorRow = ((Geometry_Checks_Base.ErrorRow)(Error.NewRow()));
            Geometry_Checks_Base.PrettyOutputRow PrettyOutputRow = ((Geometry_Checks_Base.PrettyOutputRow)(PrettyOutput.NewRow()));
            Geometry_Checks_Base.MessagesRow MessagesRow = ((Geometry_Checks_Base.MessagesRow)(Messages.NewRow()));
            
            // Initialize: Input
            InputRow.A_s = 0;
            // Every input quantity listed here starts at zero, and the error flag starts false.
            InputRow.delta = 0;
            InputRow.h_c_max = 0;
            InputRow.b_c_max = 0;
            InputRow.c_z = 0;
            InputRow.b = 0;
            InputRow.c_y = 0;
            InputRow.lambda_y = 0;
            InputRow.lambda_z = 0;
            InputRow.A_c = 0;
            InputRow.d_s = 0;
            InputRow.b_s = 0;
            InputRow.h_s = 0;
            
            // Initialize: Error
            ErrorRow.flag = false;
            
            // Add initialized rows
            Input.AddInputRow(InputRow);
            // Each row is filled before it is added, so each table receives a single row that is
            // already initialized.
            Output.AddOutputRow(OutputRow);
            Error.AddErrorRow(ErrorRow);
            PrettyOutput.AddPrettyOutputRow(PrettyOutputRow);
            Messages.AddMessagesRow(MessagesRow);
        }
    }
}
