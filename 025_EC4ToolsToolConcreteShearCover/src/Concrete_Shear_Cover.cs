/*
 * Builds the dataset for the concrete shear cover tool so that it starts with exactly one row in
 * each of its five tables: Input, Output, Error, PrettyOutput and Messages. Every listed input
 * column is set to zero, the continuity flag to false and the error flag is cleared. The output,
 * pretty-output and messages rows are added with whatever defaults NewRow gives them.
 */
using EC3.BaseTypes;
using EC4.BaseTypes;

namespace EC4.Tools.Tool_Concrete_Shear_Cover
{
    namespace Objects_Concrete_Shear_Cover
    {
        public class Concrete_Shear_Cover : Concrete_Shear_Cover_Base
        {
            public Concrete_Shear_Cover()
            {
                // NewRow only builds a row shaped by its table's schema, and the row does not
                // belong to the table until the Add calls at the end; the casts give typed access
                // to the columns.
                Concrete_Shear_Cover_Base.InputRow newInput = (Concrete_Shear_Cover_Base.InputRow)Input.NewRow();
                Concrete_Shear_Cover_Base.OutputRow newOutput = (Concrete_Shear_Cover_Base.OutputRow)Output.NewRow();
                Concrete_Shear_Cover_Base.ErrorRow newError = (Concrete_Shear_Cover_Base.ErrorRow)Error.NewRow();
                Concrete_Shear_Cover_Base.PrettyOutputRow newPrettyOutput = (Concrete_Shear_Cover_Base.PrettyOutputRow)PrettyOutput.NewRow();
                Concrete_Shear_Cover_Base.MessagesRow newMessages = (Concrete_Shear_Cover_Base.MessagesRow)Messages.NewRow();

                newInput.Vl_Sd_left = 0;
                newInput.Vl_Sd_right = 0;
                newInput.l = 0;
                newInput.hc = 0;
                newInput.hc1 = 0;
                newInput.hc2 = 0;
                newInput.h_sc = 0;
                newInput.d_h_sc = 0;
                newInput.nT = 0;
                newInput.fctk005 = 0;
                newInput.gamma_c = 0;
                newInput.f_pd = 0;
                newInput.Prd = 0;
                newInput.eT = 0;
                newInput.eL = 0;
                newInput.t = 0;
                newInput.b1 = 0;
                newInput.b2 = 0;
                newInput.b3 = 0;
                newInput.h = 0;
                newInput.f_sd = 0;
                newInput.f_cd = 0;
                newInput.rho = 0;
                // The construction, calculation, orientation and welding selectors all start at
                // choice 0, so a fresh dataset describes a definite configuration instead of
                // leaving these cells unset.
                newInput.ConstructionMethod = 0;
                newInput.Calculation_Method = 0;
                newInput.Iron_Sheet_Orientation = 0;
                newInput.Connector_And_Beam_Welding = 0;
                newInput.Iron_Sheet_Is_Continuous = false;

                newInput.AsT1 = 0;
                newInput.AsT2 = 0;
                newInput.Z1 = 0;
                newInput.Z2 = 0;

                newError.flag = false;

                // Rows are added only after all input values are assigned, so once construction
                // ends each table holds a single row.
                Input.AddInputRow(newInput);
                Output.AddOutputRow(newOutput);
                Error.AddErrorRow(newError);
                PrettyOutput.AddPrettyOutputRow(newPrettyOutput);
                Messages.AddMessagesRow(newMessages);

            }
        }
    }
}
