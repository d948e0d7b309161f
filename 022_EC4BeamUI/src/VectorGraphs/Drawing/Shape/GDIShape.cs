using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.Drawing.Shape
{
    /// <summary>
    /// A shape of a GDIDrawing. Coordinates are drawing units with y growing downward, as on the
    /// screen. The outline pen keeps its width in pixels at every zoom; an outline or fill colour
    /// whose alpha is 0 (Color.Transparent) is not painted.
    /// </summary>
    public abstract class GDIShape : ICloneable
    {
        #region Fields

        protected Pen m_pen;
        protected Color m_fillColor;

        #endregion

        #region Constructors

        protected GDIShape(Pen pen, Color fillColor)
        {
            m_pen = pen;
            m_fillColor = fillColor;
        }

        protected GDIShape(float width, Color color, DashStyle dashStyle, Color fillColor)
        {
            m_pen = new Pen(color, width);
            m_pen.DashStyle = dashStyle;
            m_fillColor = fillColor;
        }

        #endregion

        #region Properties

        public Pen Pen
        {
            get { return m_pen; }
        }

        public Color FillColor
        {
            get { return m_fillColor; }
        }

        /// <summary>The smallest rectangle, in drawing units, that holds the shape.</summary>
        public abstract RectangleF Bounds { get; }

        protected bool HasOutline
        {
            get { return m_pen != null && m_pen.Color.A != 0; }
        }

        protected bool HasFill
        {
            get { return m_fillColor.A != 0; }
        }

        #endregion

        #region Public Methods

        /// <summary>Shifts the shape by (dx, dy) drawing units.</summary>
        public abstract void Move(float dx, float dy);

        public abstract void Paint(Graphics g, ViewMapping map);

        /// <summary>
        /// An independent copy: moving the copy leaves this shape where it is. The pen is copied
        /// too.
        /// </summary>
        public virtual object Clone()
        {
            GDIShape copy = (GDIShape)this.MemberwiseClone();
            if (m_pen != null)
                copy.m_pen = (Pen)m_pen.Clone();
            return copy;
        }

        #endregion

        #region Protected Methods

        /// <summary>A rectangle with a negative width or height turned into its positive form.</summary>
        protected static RectangleF Normalize(float x, float y, float width, float height)
        {
            return RectangleF.FromLTRB(Math.Min(x, x + width), Math.Min(y, y + height),
                Math.Max(x, x + width), Math.Max(y, y + height));
        }

        #endregion
    }
}
