/*
 * Runs a design calculation on a supplied data set: the constructor keeps the set and creates the
 * design object, and Process resets a Design_Check's result tables, leaving Input as given, before
 * calling Calculate.
 */
using EC4.Tools.Tool_Column_Design_Design_Check.Designers;
using EC4.Tools.Tool_Column_Design_Check.Objects;

namespace EC4.Tools.Tool_Design_Check
{
    public class Processor_Design_Check : EC3.BaseTypes.Processor
    {
        protected EC3.BaseTypes.Design m_design;
        protected System.Data.DataSet m_data;



        public Processor_Design_Check(System.Data.DataSet data)
        {
            m_data = data;
            // Must run here so m_design exists before Process calls Calculate.
            pCreate();
        }
        public override System.Data.DataSet GetData()
        {
            return m_data;
        }
        public override void Process()
        {
            //Discover data type
            //------------------
            string data_type = m_data.GetType().Name;



            // Matching is by exact type name, so any other set, even a subclass of Design_Check,
            // skips the reset but is still calculated.
            switch (data_type)
            {
                case "Design_Check": 
                    ((Design_Check)m_data).Output.InitVars();
                    ((Design_Check)m_data).Error.InitVars();
                    ((Design_Check)m_data).PrettyOutput.InitVars();
                    ((Design_Check)m_data).Messages.InitVars();
                    break;
            }



            m_design.Calculate(m_data);
        }
        #region Protecteds
        protected void pCreate()
        {
            m_design = new Design_Design_Check();
        }
        #endregion
    }
}
