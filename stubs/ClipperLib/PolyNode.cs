// Stand-in for ClipperLib.PolyNode of ClipperLib 6.x: one polygon of a clipping result with the
// polygons nested in it (holes in an outer polygon, islands in a hole).
using System.Collections.Generic;

namespace ClipperLib
{
    public class PolyNode
    {
        private readonly List<IntPoint> m_contour = new List<IntPoint>();
        private readonly List<PolyNode> m_childs = new List<PolyNode>();

        public List<IntPoint> Contour
        {
            get { return m_contour; }
        }

        public List<PolyNode> Childs
        {
            get { return m_childs; }
        }

        public int ChildCount
        {
            get { return m_childs.Count; }
        }
    }
}
