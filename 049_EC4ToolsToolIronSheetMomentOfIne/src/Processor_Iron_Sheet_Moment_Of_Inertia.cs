/*
 * Hands a dataset to the Design_Iron_Sheet_Moment_Of_Inertia designer. The constructor stores the
 * data and creates the designer. Process resets the output variables when the dataset is an
 * Iron_Sheet_Moment_Of_Inertia, then passes that same dataset to Calculate.
 */
using System.Data;
using EC3.BaseTypes;
using EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia.Designers_Iron_Sheet_Moment_Of_Inertia;
using EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia.Objects_Iron_Sheet_Moment_Of_Inertia;

namespace EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia
{
    /// <summary>
    /// Runs the Design_Iron_Sheet_Moment_Of_Inertia calculation over an
    /// Iron_Sheet_Moment_Of_Inertia dataset.
    /// </summary>
    public class Processor_Iron_Sheet_Moment_Of_Inertia : Processor
    {
        protected Design m_design;
        protected DataSet m_data;

        public Processor_Iron_Sheet_Moment_Of_Inertia(DataSet data)
        {
            m_data = data;
            pCreate();
        }

        public override DataSet GetData()
        {
            return m_data;
        }

        public override void Process()
        {
            // The match is on the exact runtime type name. A subclass with a different name skips
            // the output reset and goes straight to Calculate.
            switch (m_data.GetType().Name)
            {
                case "Iron_Sheet_Moment_Of_Inertia":
                    ((Iron_Sheet_Moment_Of_Inertia)m_data).Output.InitVars();
                    break;
            }

            m_design.Calculate(m_data);
        }

        protected void pCreate()
        {
            m_design = new Design_Iron_Sheet_Moment_Of_Inertia();
        }
    }
}
