namespace EC4.Tools.Tool_Lateral_Torsional_Buckling.Objects_Lateral_Torsional_Buckling
{
    /// <summary>
    /// Typed DataSet holding one row each in the Input, Output, Error, PrettyOutput and Messages
    /// tables, so later code can read row zero of every table without checking for empty.
    /// </summary>
    public class Lateral_Torsional_Buckling : Lateral_Torsional_Buckling_Base
    {

        public Lateral_Torsional_Buckling()
        {

            //create default row in data Input table by r and assign values
            var r = (InputRow)Input.NewRow();
            // Text fields start empty rather than null, so readers of the row never meet DBNull
            // here.
            r.sectionName = "";
            r.sectionSymbol = "";
            r.alpha = 0;
            r.b_1 = 0;
            r.b_fo = 0;
            r.b_fu = 0;
            r.Beam_Iron_Sheet_Connection = 0;
            r.Beam_Placement = 0;
            r.beta = 0;
            r.c = 0;
            // Only these flags and state fields start at non-zero values; every numeric input left
            // at zero must be set by the caller before a meaningful calculation.
            r.Concrete_On_Sides = true;
            r.Construction_Phase = 1;
            r.d_c = 0;
            r.d_w = 0;
            r.E = 0;
            r.E_c = 0;
            r.G = 0;
            r.h = 0;
            r.hta = 0;
            r.I_p = 0;
            r.Iron_Sheet_Continuity = 1;
            r.l = 0;
            r.lambda_LT_0 = 0;
            r.Max_M_alpha_ni = 0;
            r.ni_a = 0;
            r.No_Of_Side_Supports = 0;
            r.Section_Type = 0;
            r.Side_Support_State = 1;
            r.t_fo = 0;
            r.t_fu = 0;
            r.t_w = 0;
            r.z_a = 0;
            r.z_so = 0;
            r.z_su = 0;
            r.z_g_Multiplication_Factor = 0;
            r.A = 0;
            r.I_z = 0;
            r.I_y = 0;
            r.SecondResults = false;
            r.M_Rk = 0;
            r.X_max = 0;
            r.V_left = 0;
            r.V_right = 0;
            r.M_left = 0;
            r.M_right = 0;
            r.I_t_Standard = 0;
            r.k_a_theta = 0;
            r.k_E_theta = 0;
            r.Combination_Type = 0;
            r.f_ak = 0;

            //create default row in data Output table
            var s = (OutputRow)Output.NewRow();

            //create default row in data Error table
            var error = (ErrorRow)Error.NewRow();
            // The error flag starts false, so a fresh record reports no error until the design
            // calculation sets one.
            error.flag = false;

            //create default row in data PrettyOutput table
            var prettyOutput = (PrettyOutputRow)PrettyOutput.NewRow();

            //create default row in data Messages table
            var messages = (MessagesRow)Messages.NewRow();

            //create defaults row in all tables of data and enter values created above
            Input.AddInputRow(r);
            // Rows are added only after every default is assigned, so each table gets exactly one
            // complete row.
            Output.AddOutputRow(s);
            Error.AddErrorRow(error);
            PrettyOutput.AddPrettyOutputRow(prettyOutput);
            Messages.AddMessagesRow(messages);

        }
    }
}
