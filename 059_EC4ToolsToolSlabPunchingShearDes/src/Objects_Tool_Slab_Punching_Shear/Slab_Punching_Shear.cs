namespace EC4.Tools.Tool_Slab_Punching_Shear.Objects_Tool_Slab_Punching_Shear
{
    public class Slab_Punching_Shear : Slab_Punching_Shear_Base
    {
        /// <summary>
        /// Adds one row to each table, so that callers and the designer can use row 0 of every
        /// table at once. Inputs start at zero and the error flag at false.
        /// </summary>
        public Slab_Punching_Shear()
        {
            InputRow NewInputRow = (InputRow)Input.NewRow();
            OutputRow NewOutputRow = (OutputRow)Output.NewRow();
            ErrorRow NewErrorRow = (ErrorRow)Error.NewRow();
            NewInputRow.C_load = 0d;
            NewInputRow.h_eff = 0d;
            NewInputRow.h_c1 = 0d;
            NewInputRow.A_p = 0d;
            NewInputRow.b1 = 0d;
            NewInputRow.b3 = 0d;
            NewInputRow.A_s_t_1 = 0d;
            NewInputRow.A_s_t_2 = 0d;
            NewInputRow.f_ctk_005 = 0d;
            NewInputRow.gamma_c = 0d;
            NewErrorRow.flag = false;
            Input.AddInputRow(NewInputRow);
            Output.AddOutputRow(NewOutputRow);
            Error.AddErrorRow(NewErrorRow);
        }
    }
}
