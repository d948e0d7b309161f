/*
 * Runs the concrete shear cover calculation on a supplied DataSet. The constructor stores the
 * dataset and creates the design object, and Process resets the result tables before handing that
 * same dataset to the design.
 */
using System.Data;
using EC3.BaseTypes;
using EC4.Tools.Tool_Concrete_Shear_Cover.Designers_Concrete_Shear_Cover;
using EC4.Tools.Tool_Concrete_Shear_Cover.Objects_Concrete_Shear_Cover;


namespace EC4.Tools.Tool_Concrete_Shear_Cover
{
    public class Processor_Concrete_Shear_Cover : Processor
    {
        protected Design m_design;
        protected DataSet m_data;

        public Processor_Concrete_Shear_Cover(DataSet data)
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
            switch (m_data.GetType().Name)
            {
                // Only a dataset whose runtime type is named Concrete_Shear_Cover gets InitVars on
                // these four tables, while Input is left as it is; any other dataset type skips
                // this step and goes straight to Calculate.
                case "Concrete_Shear_Cover":
                    ((Concrete_Shear_Cover)m_data).Output.InitVars();
                    ((Concrete_Shear_Cover)m_data).Error.InitVars();
                    ((Concrete_Shear_Cover)m_data).PrettyOutput.InitVars();
                    ((Concrete_Shear_Cover)m_data).Messages.InitVars();
                    break;
            }

            // m_design is set only by pCreate, which the constructor calls, so it is in place
            // here.
            m_design.Calculate(m_data);
        }
        protected void pCreate()
        {
            m_design = new Design_Concrete_Shear_Cover();
        }
    }
}
