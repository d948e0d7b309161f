/*
 * Holds a data set and picks a designer by the data set's runtime class name. The constructor
 * stores the data and calls pCreate, which chooses the designer. Process reinitialises the output,
 * error, pretty-output and messages tables of the matching typed set, then passes the same data
 * set to the designer's Calculate. GetData returns that data set unchanged.
 */
using EC4.Tools.Tool_Column_Design_Geometry_Checks.Designers;


using EC3.BaseTypes;
using System.Data;
using EC4.Tools.Tool_Column_Geometry_Checks.Objects;


namespace EC4.Tools.Tool_Geometry_Checks {
    public class Processor_Geometry_Checks : EC3.BaseTypes.Processor {

        /// <summary>
        /// m_design is assigned only in pCreate, and only for the two class names matched there.
        /// </summary>
        protected Design m_design; protected DataSet m_data = null;


        public Processor_Geometry_Checks (System.Data.DataSet data) {
            m_data = data; pCreate ();
        }


        public override DataSet GetData () {
            return m_data;
        }

        public override void Process () {
            // Matching uses the short class name only. The Input table is not reinitialised, so
            // the input values reach Calculate as they are.
            switch(m_data.GetType().Name){ case "Geometry_Checks": ((EC4.Tools.Tool_Column_Geometry_Checks.Objects.Geometry_Checks)(this.m_data)).Output.InitVars(); ((EC4.Tools.Tool_Column_Geometry_Checks.Objects.Geometry_Checks)(this.m_data)).Error.InitVars(); ((EC4.Tools.Tool_Column_Geometry_Checks.Objects.Geometry_Checks)(this.m_data)).PrettyOutput.InitVars(); ((EC4.Tools.Tool_Column_Geometry_Checks.Objects.Geometry_Checks)(this.m_data)).Messages.InitVars(); break; case "Partially_Geometry_Checks": ((EC4.Tools.Tool_Column_Geometry_Checks.Objects.Partially_Geometry_Checks)(this.m_data)).Output.InitVars(); ((EC4.Tools.Tool_Column_Geometry_Checks.Objects.Partially_Geometry_Checks)(this.m_data)).Error.InitVars(); ((EC4.Tools.Tool_Column_Geometry_Checks.Objects.Partially_Geometry_Checks)(this.m_data)).PrettyOutput.InitVars(); ((EC4.Tools.Tool_Column_Geometry_Checks.Objects.Partially_Geometry_Checks)(this.m_data)).Messages.InitVars(); break; 
            } m_design.Calculate (m_data);
        }


        protected void pCreate () {
            // The designer is fixed once at construction, so it matches the type of the data set
            // passed in then.
            switch(m_data.GetType().Name){ case "Geometry_Checks": m_design = new EC4.Tools.Tool_Column_Design_Geometry_Checks.Designers.Design_Geometry_Checks(); break; case "Partially_Geometry_Checks": m_design = new EC4.Tools.Tool_Column_Design_Geometry_Checks.Designers.Partially_Design_Geometry_Checks(); break; 
            }
        }
    }
}
