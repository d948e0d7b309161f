/*
 * Wraps one dataset and a design object created in the constructor. Process clears the output and
 * error variables of a Slab_Punching_Shear dataset, then passes the dataset to the design's
 * Calculate.
 */
using System.Data;
using EC3.BaseTypes;
using EC4.Tools.Tool_Slab_Punching_Shear.Designers_Slab_Punching_Shear;
using EC4.Tools.Tool_Slab_Punching_Shear.Objects_Tool_Slab_Punching_Shear;

namespace EC4.Tools.Tool_Slab_Punching_Shear
{
    /// <summary>
    /// Runs the Design_Slab_Punching_Shear calculation over a Slab_Punching_Shear dataset.
    /// </summary>
    public class Processor_Slab_Punching_Shear : Processor
    {
        protected Design m_design;
        protected DataSet m_data;

        public Processor_Slab_Punching_Shear(DataSet data)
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
            // Dispatch is by the runtime type name, so any other dataset type skips the reset but
            // is still calculated.
            switch (m_data.GetType().Name)
            {
                case "Slab_Punching_Shear":
                    ((Slab_Punching_Shear)m_data).Output.InitVars();
                    ((Slab_Punching_Shear)m_data).Error.InitVars();
                    break;
            }

            m_design.Calculate(m_data);
        }

        /// <summary>
        /// Called from the constructor, so m_design is set before Process can use it.
        /// </summary>
        protected void pCreate()
        {
            m_design = new Design_Slab_Punching_Shear();
        }
    }
}
