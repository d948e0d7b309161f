using System;
using System.Drawing;

namespace PriveVex.VectorGraphs.Geometry
{
    /// <summary>
    /// Maps drawing units onto a device rectangle (pixels). The window is shown whole at one
    /// scale for both axes, centred on the device, so the axis with room to spare shows more of
    /// the drawing. Y grows downward in both spaces, as in GDI.
    /// </summary>
    public class ViewMapping
    {
        #region Fields

        private RectangleF m_window;
        private Rectangle m_device;
        private float m_scale;

        #endregion

        #region Constructor

        /// <summary>
        /// A window with no width (or no height) is fitted by its other side alone; a window with
        /// neither is shown at one pixel a unit.
        /// </summary>
        public ViewMapping(RectangleF window, Rectangle device)
        {
            m_window = window;
            m_device = device;

            float sx = window.Width > 0 ? device.Width / window.Width : float.PositiveInfinity;
            float sy = window.Height > 0 ? device.Height / window.Height : float.PositiveInfinity;
            m_scale = Math.Min(sx, sy);
            if (float.IsInfinity(m_scale))
                m_scale = 1f;
        }

        #endregion

        #region Properties

        /// <summary>Pixels per drawing unit.</summary>
        public float Scale
        {
            get { return m_scale; }
        }

        #endregion

        #region Public Methods

        public PointF ToDevice(float x, float y)
        {
            return new PointF(
                m_device.X + m_device.Width / 2f + (x - (m_window.X + m_window.Width / 2f)) * m_scale,
                m_device.Y + m_device.Height / 2f + (y - (m_window.Y + m_window.Height / 2f)) * m_scale);
        }

        public PointF[] ToDevice(float[] x, float[] y)
        {
            PointF[] points = new PointF[Math.Min(x.Length, y.Length)];
            for (int i = 0; i < points.Length; i++)
                points[i] = ToDevice(x[i], y[i]);
            return points;
        }

        public RectangleF ToDevice(RectangleF rect)
        {
            PointF p = ToDevice(rect.X, rect.Y);
            return new RectangleF(p.X, p.Y, rect.Width * m_scale, rect.Height * m_scale);
        }

        /// <summary>The drawing point under a device point. A device of no size maps every point to the window centre.</summary>
        public PointF ToWorld(float px, float py)
        {
            float cx = m_window.X + m_window.Width / 2f;
            float cy = m_window.Y + m_window.Height / 2f;
            if (m_scale <= 0)
                return new PointF(cx, cy);
            return new PointF(
                cx + (px - m_device.X - m_device.Width / 2f) / m_scale,
                cy + (py - m_device.Y - m_device.Height / 2f) / m_scale);
        }

        #endregion
    }
}
