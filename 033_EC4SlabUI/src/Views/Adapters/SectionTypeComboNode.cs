/*
 * Wraps one section type name in an object with a settable Name property; the structural data view
 * builds a list of these from the sorted section keys and binds it to a combo box.
 */
using System.Windows.Forms;
using EC4_Slab_UI;
using EC4_Slab.Construction_Data_Structure.Composite_Children;

namespace EC4_Slab_UI.Views.Adapters
{
    public class SectionTypeComboNode
    {
        #region Data members
        private string m_Name;
        #endregion
        
        #region Properties
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        #endregion

        #region Constructors
        public SectionTypeComboNode(string name)
        {
            m_Name = name;
        }
        #endregion
    }
};
