/*
 * A Line segment between two nodes, tagged with a string identifier that the constructor sets and
 * that Id can later replace.
 */
using BuildingGeometry;

namespace Vignette_Model
{
    public class VignetteElement : Line
    {
        string m_id;
        public VignetteElement(string id, IPoint sNode, IPoint eNode) : base(sNode, eNode)
        {
            m_id = id; ;
        }

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
    }
}
