// Stand-in for ClipperLib.Clipper of ClipperLib 6.x: collects subject and clip paths and runs a
// boolean operation on them. The work is handed on to Clipper2Lib.Clipper64 of the served
// Clipper2 package, and its PolyTree64 result is copied into ClipperLib's PolyTree shape.
using System.Collections.Generic;
using Clipper2Lib;

namespace ClipperLib
{
    public class Clipper
    {
        private readonly Clipper64 m_clipper = new Clipper64();

        /// <summary>Adds a path as subject or clip; an open path (closed false) can only be a subject.</summary>
        public void AddPath(List<IntPoint> pg, PolyType polyType, bool closed)
        {
            Path64 path = new Path64(pg.Count);
            foreach (IntPoint p in pg)
            {
                path.Add(new Point64(p.X, p.Y));
            }

            if (!closed)
            {
                m_clipper.AddOpenSubject(path);
            }
            else if (polyType == PolyType.ptSubject)
            {
                m_clipper.AddSubject(path);
            }
            else
            {
                m_clipper.AddClip(path);
            }
        }

        /// <summary>
        /// Runs the operation with ClipperLib 6's default even-odd filling of subjects and clips and
        /// fills polytree with the closed result; false when the clipper fails.
        /// </summary>
        public bool Execute(ClipType clipType, PolyTree polytree)
        {
            PolyTree64 result = new PolyTree64();
            bool succeeded = m_clipper.Execute(ToClipper2(clipType), FillRule.EvenOdd, result);

            polytree.Childs.Clear();
            if (succeeded)
            {
                CopyChilds(result, polytree);
            }
            return succeeded;
        }

        private static Clipper2Lib.ClipType ToClipper2(ClipType clipType)
        {
            switch (clipType)
            {
                case ClipType.ctUnion:
                default:
                    return Clipper2Lib.ClipType.Union;
            }
        }

        private static void CopyChilds(PolyPath64 from, PolyNode to)
        {
            for (int i = 0; i < from.Count; i++)
            {
                PolyPath64 child = from.Child(i);
                PolyNode node = new PolyNode();
                foreach (Point64 p in child.Polygon)
                {
                    node.Contour.Add(new IntPoint { X = p.X, Y = p.Y });
                }
                CopyChilds(child, node);
                to.Childs.Add(node);
            }
        }
    }
}
