namespace EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia.Objects_Iron_Sheet_Moment_Of_Inertia
{
    public class Iron_Sheet_Moment_Of_Inertia : Iron_Sheet_Moment_Of_Inertia_Base
    {
        /// <summary>
        /// Adds one Input and one Output row, so that callers fill Input[0] and read Output[0]
        /// at once. Inputs start at zero.
        /// </summary>
        public Iron_Sheet_Moment_Of_Inertia()
        {
            InputRow NewInputRow = (InputRow)Input.NewRow();
            OutputRow NewOutputRow = (OutputRow)Output.NewRow();
            NewInputRow.f_y = 0d;
            NewInputRow.E = 0d;
            NewInputRow.t = 0d;
            NewInputRow.b1 = 0d;
            NewInputRow.b2 = 0d;
            NewInputRow.b3 = 0d;
            NewInputRow.h = 0d;
            Input.AddInputRow(NewInputRow);
            Output.AddOutputRow(NewOutputRow);
        }
    }
}
