/*
 * Wraps a section type name in an object with a Name property for use as a combo item.
 */
namespace EC4_Column_UI.Views.Adapters
{
    public class SectionTypeComboNode
    {
        string m_Name;
        public string Name 
        {
            set { m_Name = value; }
            get { return m_Name; }
        }

        public SectionTypeComboNode(string name) 
        {
            m_Name = name;
        }
    }
}
