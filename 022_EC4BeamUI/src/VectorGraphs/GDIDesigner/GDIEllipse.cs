using System;
using System.Drawing;
using PriveVex.VectorGraphs.Drawing.Shape;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.GDIDesigner
{
    /// <summary>
    /// An ellipse inscribed in the rectangle whose top-left corner is (x, y), so a circle of
    /// diameter d centred on (cx, cy) is given as (cx - d/2, cy - d/2, d, d).
    /// </summary>
    public class GDIEllipse : GDIShape
    {
        private RectangleF m_rect;

        public GDIEllipse(double x, double y, double width, double height, Pen pen, Color fillColor)
            : base(pen, fillColor)
        {
            m_rect = Normalize((float)x, (float)y, (float)width, (float)height);
        }

        public override RectangleF Bounds
        {
            get { return m_rect; }
        }

        public override void Move(float dx, float dy)
        {
            m_rect.Offset(dx, dy);
        }

        public override void Paint(Graphics g, ViewMapping map)
        {
            RectangleF r = map.ToDevice(m_rect);
            // GDI+ refuses an ellipse of no size.
            if (r.Width <= 0 || r.Height <= 0)
                return;
            if (HasFill)
            {
                using (SolidBrush brush = new SolidBrush(m_fillColor))
                    g.FillEllipse(brush, r);
            }
            if (HasOutline)
                g.DrawEllipse(m_pen, r);
        }
    }
}
