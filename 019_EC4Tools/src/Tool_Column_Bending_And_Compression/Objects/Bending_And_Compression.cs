/*
 * Builds a calculation dataset and adds one row to each of its Input, Output, Error, PrettyOutput
 * and Messages tables. Code that reads or writes row 0 of these tables therefore finds a row.
 * Every listed input starts at zero except rods, and the error flag starts false.
 */
namespace EC4.Tools.Tool_Column_Bending_And_Compression.Objects
{
    public class Bending_And_Compression : Bending_And_Compression_Base
    {
        public Bending_And_Compression() 
            : base()
        {
            // Each row is created from its own table and cast to that table's typed row class, so
            // its columns can be set as properties.
            InputRow InRow = (InputRow)Input.NewRow();
            OutputRow OutRow = (OutputRow)Output.NewRow();
            ErrorRow ErRow = (ErrorRow)Error.NewRow();
            PrettyOutputRow PrRow = (PrettyOutputRow)PrettyOutput.NewRow();
            MessagesRow MesRow = (MessagesRow)Messages.NewRow();

            // Initial values
            
            InRow.h = 0;
            InRow.t_f = 0;
            InRow.b = 0;
            InRow.t_w = 0;
            InRow.b_c_max = 0;
            InRow.h_c_max = 0;

            InRow.A_s = 0;
            InRow.A_si = 0;
            InRow.f_sd = 0;
            InRow.f_ad = 0;
            InRow.f_cd = 0;

            InRow.A_a = 0;
            InRow.A_c = 0;

            InRow.h_s = 0;
            InRow.r_s = 0;

            // rods is the only input given a nonzero starting value.
            InRow.rods = 1;

            InRow.b_s = 0;
            InRow.r = 0;

            InRow.hta = 0;

            InRow.I_a_y = 0;
            InRow.I_a_z = 0;

            InRow.V_z_Ed = 0;
            InRow.V_y_Ed = 0;

            InRow.c_y = 0;
            InRow.c_z = 0;

            // The flag stays false unless Process catches an exception and sets it true.
            ErRow.flag = false;

            // Rows are added only after their values are set, so each table's first row carries
            // these starting values.
            Input.AddInputRow(InRow);
            Output.AddOutputRow(OutRow);
            Error.AddErrorRow(ErRow);
            PrettyOutput.AddPrettyOutputRow(PrRow);
            Messages.AddMessagesRow(MesRow);
        }
    }
}
