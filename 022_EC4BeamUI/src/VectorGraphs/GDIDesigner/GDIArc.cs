using System;
using System.Drawing;
using PriveVex.VectorGraphs.Drawing.Shape;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.GDIDesigner
{
    /// <summary>
    /// The part of the ellipse inscribed in (x, y, width, height) from startAngle to endAngle,
    /// in degrees clockwise from the +x axis (y grows downward). The pen's caps sit at the arc's
    /// ends; a fill colour fills the pie between the arc and the centre.
    /// </summary>
    public class GDIArc : GDIShape
    {
        private RectangleF m_rect;
        private float m_startAngle;
        private float m_endAngle;

        public GDIArc(float x, float y, float width, float height, float startAngle, float endAngle,
            Pen pen, Color fillColor)
            : base(pen, fillColor)
        {
            m_rect = Normalize(x, y, width, height);
            m_startAngle = startAngle;
            m_endAngle = endAngle;
        }

        /// <summary>The whole ellipse's rectangle, which holds every arc of it.</summary>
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
            float sweep = m_endAngle - m_startAngle;
            if (r.Width <= 0 || r.Height <= 0 || sweep == 0)
                return;
            if (HasFill)
            {
                using (SolidBrush brush = new SolidBrush(m_fillColor))
                    g.FillPie(brush, r.X, r.Y, r.Width, r.Height, m_startAngle, sweep);
            }
            if (HasOutline)
                g.DrawArc(m_pen, r, m_startAngle, sweep);
        }
    }
}
