/*
 * Keeps a point list as two parallel arrays in world units, fills the polygon they enclose and
 * strokes the open path through them, mapping all points to the device at each paint. Move shifts
 * every point in place and Bounds scans them for the enclosing box. Clone gives the copy arrays of
 * its own, so the copy and the original move independently.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using PriveVex.VectorGraphs.Drawing.Shape;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.GDIDesigner
{
    /// <summary>
    /// A line through the points (x[i], y[i]). The outline is closed only where the caller repeats
    /// the first point; the fill always covers the polygon of the points.
    /// </summary>
    public class GDIPolyLine : GDIShape
    {
        private float[] m_x;
        private float[] m_y;

        public GDIPolyLine(float[] x, float[] y, Pen pen, Color fillColor)
            : base(pen, fillColor)
        {
            SetPoints(x, y);
        }

        public GDIPolyLine(float[] x, float[] y, float width, Color color, DashStyle dashStyle, Color fillColor)
            : base(width, color, dashStyle, fillColor)
        {
            SetPoints(x, y);
        }

        public override RectangleF Bounds
        {
            get
            {
                // With no points there is nothing to measure, and m_x[0] below would throw.
                if (m_x.Length == 0)
                    return RectangleF.Empty;
                // Seeding with the first point lets the loop start at index 1.
                float left = m_x[0], right = m_x[0], top = m_y[0], bottom = m_y[0];
                for (int i = 1; i < m_x.Length; i++)
                {
                    left = Math.Min(left, m_x[i]);
                    right = Math.Max(right, m_x[i]);
                    top = Math.Min(top, m_y[i]);
                    bottom = Math.Max(bottom, m_y[i]);
                }
                return RectangleF.FromLTRB(left, top, right, bottom);
            }
        }

        public override void Move(float dx, float dy)
        {
            for (int i = 0; i < m_x.Length; i++)
            {
                m_x[i] += dx;
                m_y[i] += dy;
            }
        }

        public override void Paint(Graphics g, ViewMapping map)
        {
            PointF[] points = map.ToDevice(m_x, m_y);
            // A fill needs at least three points and a line at least two; shorter lists skip that
            // step rather than go to GDI+. The fill comes first so the outline lies on top of it.
            if (HasFill && points.Length >= 3)
            {
                using (SolidBrush brush = new SolidBrush(m_fillColor))
                    g.FillPolygon(brush, points);
            }
            if (HasOutline && points.Length >= 2)
                g.DrawLines(m_pen, points);
        }

        public override object Clone()
        {
            GDIPolyLine copy = (GDIPolyLine)base.Clone();
            copy.m_x = (float[])m_x.Clone();
            copy.m_y = (float[])m_y.Clone();
            return copy;
        }

        /// <summary>The points are copied, so later changes to the caller's arrays do not move the shape.</summary>
        private void SetPoints(float[] x, float[] y)
        {
            // Unequal arrays are cut to the shorter one: x of length 4 and y of length 3 give
            // three points.
            int n = Math.Min(x.Length, y.Length);
            m_x = new float[n];
            m_y = new float[n];
            Array.Copy(x, m_x, n);
            Array.Copy(y, m_y, n);
        }
    }
}
