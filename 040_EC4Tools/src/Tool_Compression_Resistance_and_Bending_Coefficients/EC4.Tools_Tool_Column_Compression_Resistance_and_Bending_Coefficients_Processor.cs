/*
 * Wraps a dataset and runs one design calculation over it. The constructor stores the dataset and
 * creates the designer. Process calls InitVars on the result tables, then passes the whole dataset
 * to that designer. GetData returns the same dataset instance, so anything the designer writes is
 * read back through it.
 */
using EC3.BaseTypes;
using EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects;
using EC4.Tools.Tool_Column_Design_Compression_Resistance_and_Bending_Coefficients.Designers;
using System.Data;

namespace EC4.Tools.Tool_Compression_Resistance_and_Bending_Coefficients {
    public class Processor_Compression_Resistance_and_Bending_Coefficients : Processor {
        /// <summary>
        /// Assigned in pCreate during construction, so it is set before Process can run.
        /// </summary>
        protected Design m_design;
        protected DataSet m_data;

        public Processor_Compression_Resistance_and_Bending_Coefficients(DataSet data) {
            m_data = data;
            pCreate();
        }

        public override DataSet GetData() {
            return m_data;
        }

        public override void Process() {
            // The dataset's runtime class name selects the reset step; a dataset of any other type
            // skips it but is still passed to Calculate.
            string name = m_data.GetType().Name;
            switch (name) {
                // For this tool's dataset, InitVars is called on the output, error, pretty-output
                // and message tables, while Input is left untouched.
                case "Compression_Resistance_and_Bending_Coefficients":
                    ((EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects.Compression_Resistance_and_Bending_Coefficients)m_data).Output.InitVars();
                    ((EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects.Compression_Resistance_and_Bending_Coefficients)m_data).Error.InitVars();
                    ((EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects.Compression_Resistance_and_Bending_Coefficients)m_data).PrettyOutput.InitVars();
                    ((EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects.Compression_Resistance_and_Bending_Coefficients)m_data).Messages.InitVars();
                    break;
            }
            // Runs after InitVars, so the designer sees the tables as that call left them.
            m_design.Calculate(m_data);
        }

        protected void pCreate() {
            m_design = new Design_Compression_Resistance_and_Bending_Coefficients();
        }
    }
}
