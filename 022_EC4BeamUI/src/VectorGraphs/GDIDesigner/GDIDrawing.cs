using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using PriveVex.VectorGraphs.Drawing.Shape;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.GDIDesigner
{
    /// <summary>
    /// The shapes of one picture, painted in the order they were added (later ones on top), and
    /// the zoom window ZoomC that says which part of it is shown. An empty ZoomC shows the whole
    /// drawing.
    /// </summary>
    public class GDIDrawing
    {
        #region Fields

        /// <summary>Room left around the shapes by a zoom to extents, as a part of their width and height on each side.</summary>
        public const float ExtentsMargin = 0.05f;

        private readonly List<GDIShape> m_shapes = new List<GDIShape>();
        private RectangleF m_zoomC = RectangleF.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// The window, in drawing units, fitted onto the surface. Empty until a zoom command sets
        /// it and again after Clear; while empty the whole drawing (ExtentsWindow) is shown.
        /// </summary>
        public RectangleF ZoomC
        {
            get { return m_zoomC; }
            set { m_zoomC = value; }
        }

        /// <summary>The union of the shapes' bounds; Empty for an empty drawing.</summary>
        public RectangleF Extents
        {
            get
            {
                if (m_shapes.Count == 0)
                    return RectangleF.Empty;
                RectangleF extents = m_shapes[0].Bounds;
                for (int i = 1; i < m_shapes.Count; i++)
                    extents = RectangleF.Union(extents, m_shapes[i].Bounds);
                return extents;
            }
        }

        /// <summary>The extents with ExtentsMargin of their width and height added on each side.</summary>
        public RectangleF ExtentsWindow
        {
            get
            {
                RectangleF window = this.Extents;
                window.Inflate(window.Width * ExtentsMargin, window.Height * ExtentsMargin);
                return window;
            }
        }

        /// <summary>The window shown now: ZoomC, or the whole drawing while ZoomC is empty.</summary>
        public RectangleF Window
        {
            get
            {
                if (m_zoomC.Width > 0 || m_zoomC.Height > 0)
                    return m_zoomC;
                return this.ExtentsWindow;
            }
        }

        #endregion

        #region Public Methods

        public void Add(GDIShape shape)
        {
            m_shapes.Add(shape);
        }

        /// <summary>Removes every shape and forgets the zoom window.</summary>
        public void Clear()
        {
            m_shapes.Clear();
            m_zoomC = RectangleF.Empty;
        }

        public void ZoomExtents()
        {
            m_zoomC = this.ExtentsWindow;
        }

        /// <summary>
        /// Shows the window's centre factor times larger (a factor below 1 zooms out).
        /// </summary>
        public void Zoom(float factor)
        {
            RectangleF w = this.Window;
            float width = w.Width / factor;
            float height = w.Height / factor;
            m_zoomC = new RectangleF(w.X + (w.Width - width) / 2f, w.Y + (w.Height - height) / 2f,
                width, height);
        }

        /// <summary>Moves the window by (dx, dy) drawing units; the picture moves the other way.</summary>
        public void Pan(float dx, float dy)
        {
            RectangleF w = this.Window;
            w.Offset(dx, dy);
            m_zoomC = w;
        }

        /// <summary>The mapping of the shown window onto the device rectangle.</summary>
        public ViewMapping GetMapping(Rectangle device)
        {
            return new ViewMapping(this.Window, device);
        }

        /// <summary>Paints the shown window onto the device rectangle of g.</summary>
        public void Paint(Graphics g, Rectangle device)
        {
            Paint(g, GetMapping(device));
        }

        public void Paint(Graphics g, ViewMapping map)
        {
            SmoothingMode mode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GDIShape shape in m_shapes)
                shape.Paint(g, map);
            g.SmoothingMode = mode;
        }

        #endregion
    }
}
