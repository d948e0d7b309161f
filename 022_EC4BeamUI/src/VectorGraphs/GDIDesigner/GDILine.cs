/*
 * Holds a straight segment in world units and paints it as one pen stroke, turning both ends into
 * device points through the ViewMapping at each paint. Bounds and Move work only on the stored
 * ends, so measuring or moving the shape needs no mapping.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using PriveVex.VectorGraphs.Drawing.Shape;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.GDIDesigner
{
    /// <summary>
    /// A straight line from (x1, y1) to (x2, y2). A pen's start and end caps (arrow heads) sit at
    /// those two ends.
    /// </summary>
    public class GDILine : GDIShape
    {
        private float m_x1, m_y1, m_x2, m_y2;

        public GDILine(float x1, float y1, float x2, float y2, Pen pen)
            : base(pen, Color.Transparent)
        {
            m_x1 = x1; m_y1 = y1; m_x2 = x2; m_y2 = y2;
        }

        public GDILine(float x1, float y1, float x2, float y2, float width, Color color, DashStyle dashStyle)
            : base(width, color, dashStyle, Color.Transparent)
        {
            m_x1 = x1; m_y1 = y1; m_x2 = x2; m_y2 = y2;
        }

        public override RectangleF Bounds
        {
            get
            {
                // Min and Max put the ends in order, so (5, 2)-(1, 7) gives left 1, top 2, right
                // 5, bottom 7.
                return RectangleF.FromLTRB(Math.Min(m_x1, m_x2), Math.Min(m_y1, m_y2),
                    Math.Max(m_x1, m_x2), Math.Max(m_y1, m_y2));
            }
        }

        public override void Move(float dx, float dy)
        {
            m_x1 += dx; m_x2 += dx;
            m_y1 += dy; m_y2 += dy;
        }

        public override void Paint(Graphics g, ViewMapping map)
        {
            if (HasOutline)
                g.DrawLine(m_pen, map.ToDevice(m_x1, m_y1), map.ToDevice(m_x2, m_y2));
        }
    }
}
