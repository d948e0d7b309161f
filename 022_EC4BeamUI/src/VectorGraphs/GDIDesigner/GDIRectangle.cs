/*
 * Stores an axis-parallel rectangle in world units and paints it through a ViewMapping, filling
 * first and then drawing the outline on top. Bounds returns the stored rectangle itself.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using PriveVex.VectorGraphs.Drawing.Shape;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.GDIDesigner
{
    /// <summary>
    /// An axis-parallel rectangle given by its top-left corner (x, y) and its size.
    /// </summary>
    public class GDIRectangle : GDIShape
    {
        private RectangleF m_rect;

        public GDIRectangle(float x, float y, float width, float height, Pen pen, Color fillColor)
            : base(pen, fillColor)
        {
            m_rect = Normalize(x, y, width, height);
        }

        public GDIRectangle(float x, float y, float width, float height,
            float penWidth, Color color, DashStyle dashStyle, Color fillColor)
            : base(penWidth, color, dashStyle, fillColor)
        {
            m_rect = Normalize(x, y, width, height);
        }

        public override RectangleF Bounds
        {
            get { return m_rect; }
        }

        public override void Move(float dx, float dy)
        {
            // Offset changes only the location; the size stays as it is.
            m_rect.Offset(dx, dy);
        }

        public override void Paint(Graphics g, ViewMapping map)
        {
            // The whole rectangle is mapped once and used for both the fill and the outline.
            RectangleF r = map.ToDevice(m_rect);
            if (HasFill)
            {
                using (SolidBrush brush = new SolidBrush(m_fillColor))
                    g.FillRectangle(brush, r);
            }
            if (HasOutline)
                g.DrawRectangle(m_pen, r.X, r.Y, r.Width, r.Height);
        }
    }
}
