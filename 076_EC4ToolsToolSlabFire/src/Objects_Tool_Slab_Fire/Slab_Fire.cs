/*
 * Builds a dataset that adds one row to each of five tables; the processor uses row zero of a
 * fresh instance as a single-row template.
 */
namespace EC4.Tools.Tool_Slab_Fire.Objects_Tool_Slab_Fire
{
    public class Slab_Fire : Slab_Fire_Base
    {
        public Slab_Fire()
        {
            InputRow NewInputRow = (InputRow)Input.NewRow();
            OutputRow NewOutputRow = (OutputRow)Output.NewRow();
            ErrorRow NewErrorRow = (ErrorRow)Error.NewRow();
            PrettyOutputRow NewPrettyOutputRow = (PrettyOutputRow)PrettyOutput.NewRow();
            MessagesRow NewMessagesRow = (MessagesRow)Messages.NewRow();
            // Inputs start at zero with an empty SectionID and the error flag false, while the
            // result-table rows are added with no assigned values.
            NewInputRow.h_c1 = 0d;
            NewInputRow.h_c2 = 0d;
            NewInputRow.b1 = 0d;
            NewInputRow.b2 = 0d;
            NewInputRow.b3 = 0d;
            NewInputRow.SectionID = "";
            NewErrorRow.flag = false;
            Input.AddInputRow(NewInputRow);
            Output.AddOutputRow(NewOutputRow);
            Error.AddErrorRow(NewErrorRow);
            PrettyOutput.AddPrettyOutputRow(NewPrettyOutputRow);
            Messages.AddMessagesRow(NewMessagesRow);
        }
    }
}
