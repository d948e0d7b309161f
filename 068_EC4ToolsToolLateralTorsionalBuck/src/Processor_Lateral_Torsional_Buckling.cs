/*
 * Runs a lateral-torsional buckling design over a DataSet. The constructor stores the caller's
 * DataSet and swaps in the buckling designer. Process calls InitVars on the Output, Error,
 * PrettyOutput and Messages tables, then passes the same DataSet to that designer's Calculate.
 */
using System.Data;
using EC3.BaseTypes;

namespace EC4.Tools.Tool_Lateral_Torsional_Buckling
{
    //inherits EC3.BaseTypes.Processor
    public class Processor_Lateral_Torsional_Buckling : Processor
    {
        //member variables
        protected Design m_design = new Design();
        /// <summary>
        /// This empty DataSet is replaced by the constructor argument before any use.
        /// </summary>
        protected DataSet m_data = new DataSet();

        //constructor
        public Processor_Lateral_Torsional_Buckling(DataSet data)
        {
            m_data = data;
            pCreate();
        }

        //access DataSet
        public override DataSet GetData()
        {
            return m_data;
        }

        //execute main process
        public override void Process()
        {
            //initialize Output, Error, PrettyOutput and Messages
            string objectName = m_data.GetType().Name;
        // Matches the exact runtime class name, so a DataSet of any other type, subclasses
        // included, skips InitVars and goes straight to Calculate.
        switch (objectName)
            {
                case "Lateral_Torsional_Buckling":
                    ((Objects_Lateral_Torsional_Buckling.Lateral_Torsional_Buckling)m_data).Output.InitVars();
                    ((Objects_Lateral_Torsional_Buckling.Lateral_Torsional_Buckling)m_data).Error.InitVars();
                    ((Objects_Lateral_Torsional_Buckling.Lateral_Torsional_Buckling)m_data).PrettyOutput.InitVars();
                    ((Objects_Lateral_Torsional_Buckling.Lateral_Torsional_Buckling)m_data).Messages.InitVars();
                    break;

            }
            m_design.Calculate(m_data);
        }

        //create design object
        protected void pCreate()
        {
            // Replaces the plain Design set by the field initializer.
            m_design = new Designers_Lateral_Torsional_Buckling.Design_Lateral_Torsional_Buckling();
        }
    }
}
