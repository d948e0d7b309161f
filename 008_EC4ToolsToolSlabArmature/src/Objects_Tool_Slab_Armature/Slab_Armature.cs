/*
 * Builds a dataset that starts with exactly one row in each of its Input, Output, Error,
 * PrettyOutput and Messages tables. Input values start at zero, false or an empty SectionID, and
 * the error flag starts false.
 */
namespace  EC4.Tools.Tool_Slab_Armature.Objects_Tool_Slab_Armature
{
    /// <summary>
    ///     Represents a <see cref="Slab_Armature_Base"/> 
    /// </summary>
    public class Slab_Armature : Slab_Armature_Base
    {
        /// <summary>
        /// The constructor
        /// </summary>
        public Slab_Armature()
        {
            // Each row is created from its own table but attached only by the Add calls below,
            // after its values are set.
            InputRow rowi = (InputRow)Input.NewRow();
            OutputRow rowo = (OutputRow)Output.NewRow();
            ErrorRow rowe = (ErrorRow)Error.NewRow();
            PrettyOutputRow rowpo = (PrettyOutputRow)PrettyOutput.NewRow();
            MessagesRow rowm = (MessagesRow)Messages.NewRow();

            rowi.d_s_long_1 = 0.0;
            rowi.d_s_long_2 = 0.0;
            rowi.h_c1 = 0.0;
            rowi.h_c2 = 0.0;
            rowi.A_c_1 = 0.0;
            rowi.As_1 = 0.0;
            rowi.As_2 = 0.0;
            rowi.A_s_t_1 = 0.0;
            rowi.A_s_t_2 = 0.0;
            rowi.d_s_trans_1 = 0.0;
            rowi.d_s_trans_2 = 0.0;
            rowi.simply_supported_beam = false;
            rowi.Temp_Support = false;
            rowi.max_concentrated_load = 0.0;
            rowi.max_distributed_load = 0.0;
            rowi.SectionID = "";
            rowi.s1_exists = false;
            rowi.s2_exists = false;
            rowi.t1_exists = false;
            rowi.t2_exists = false;

            // Only the error flag gets a value, so the output, pretty output and messages rows
            // keep their column defaults.
            rowe.flag = false;

            // Processor_Slab_Armature writes each input row into Rows[0] of a new Slab_Armature,
            // so every table needs this single row.
            Input.AddInputRow(rowi);
            Output.AddOutputRow(rowo);
            Error.AddErrorRow(rowe);
            PrettyOutput.AddPrettyOutputRow(rowpo);
            Messages.AddMessagesRow(rowm);
        }

    }

}
