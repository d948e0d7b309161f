/*
 * Sets up a dataset with one row in each of its five tables. The input row has every numeric field
 * set to zero. The error row has its flag set to false. The output, pretty-output and message rows
 * are added with no fields assigned. After construction, callers can read or write the first row
 * of each table without adding rows themselves.
 */
using EC3.BaseTypes;
using EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients;

namespace EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects {
    public class Compression_Resistance_and_Bending_Coefficients : Compression_Resistance_and_Bending_Coefficients_Base {
        public Compression_Resistance_and_Bending_Coefficients() {
            // Each row comes from its own table's NewRow, so it carries that table's columns, and
            // the cast gives typed, named access to its fields.
            Compression_Resistance_and_Bending_Coefficients_Base.InputRow newInputRow = (Compression_Resistance_and_Bending_Coefficients_Base.InputRow)Input.NewRow();
            Compression_Resistance_and_Bending_Coefficients_Base.OutputRow newOutputRow = (Compression_Resistance_and_Bending_Coefficients_Base.OutputRow)Output.NewRow();
            Compression_Resistance_and_Bending_Coefficients_Base.ErrorRow newErrorRow = (Compression_Resistance_and_Bending_Coefficients_Base.ErrorRow)Error.NewRow();
            Compression_Resistance_and_Bending_Coefficients_Base.PrettyOutputRow newPrettyOutputRow = (Compression_Resistance_and_Bending_Coefficients_Base.PrettyOutputRow)PrettyOutput.NewRow();
            Compression_Resistance_and_Bending_Coefficients_Base.MessagesRow newMessagesRow = (Compression_Resistance_and_Bending_Coefficients_Base.MessagesRow)Messages.NewRow();
            // Zero defaults mean an input row that is never filled in still holds a number in
            // every field rather than being left unset.
            newInputRow.A_s = 0;
            newInputRow.A_a = 0;
            newInputRow.A_c = 0;
            newInputRow.f_sk = 0;
            newInputRow.f_ck = 0;
            newInputRow.f_ak = 0;
            newInputRow.f_sd = 0;
            newInputRow.f_cd = 0;
            newInputRow.f_ad = 0;
            newInputRow.I_a_y = 0;
            newInputRow.I_a_z = 0;
            newInputRow.E_cm = 0;
            newInputRow.N_G_Ed_thru_N_Ed = 0;
            newInputRow.fi_t = 0;
            newInputRow.E_a = 0;
            newInputRow.E_s = 0;
            newInputRow.I_s_y = 0;
            newInputRow.K_e = 0;
            newInputRow.I_c_y = 0;
            newInputRow.I_s_z = 0;
            newInputRow.I_c_z = 0;
            newInputRow.k_y = 0;
            newInputRow.L = 0;
            newInputRow.k_z = 0;
            newInputRow.a_y = 0;
            newInputRow.a_z = 0;
            // The error flag starts false.
            newErrorRow.flag = false;
            // Rows are attached only after their fields are set, because a row from NewRow is not
            // part of its table until it is added.
            Input.AddInputRow(newInputRow);
            Output.AddOutputRow(newOutputRow);
            Error.AddErrorRow(newErrorRow);
            PrettyOutput.AddPrettyOutputRow(newPrettyOutputRow);
            Messages.AddMessagesRow(newMessagesRow);
        }
    }
} // Objects
