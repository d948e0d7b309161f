/*
 * Holds the vignette's line elements in one list and hands the whole model to a visitor through
 * Accept, so the visitor reaches elements via Line_list.
 */
using System.Collections.Generic;
using BuildingKernel;

namespace Vignette_Model
{
    public class VignetteModel : IVisitorHost
    {
        private List<VignetteElement> m_line_list;

        public VignetteModel()
        {
            m_line_list = new List<VignetteElement>();
        }

        public List<VignetteElement> Line_list
        {
            get { return m_line_list; }
            set { m_line_list = value; }
        }

        /// <summary>
        /// The visitor must be a VisitorBase.
        /// </summary>
        public void Accept(object visitor)
        {
            (visitor as VisitorBase).Visit(this);
        }
    }
}
