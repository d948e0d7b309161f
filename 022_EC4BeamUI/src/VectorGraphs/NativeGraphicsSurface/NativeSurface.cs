/*
 * Paints a GDIDrawing into its client area and turns one left-button drag into a pan or a zoom
 * window. BeginDrag arms the action and mouse down starts the drag. Each move then either pans the
 * drawing by the step since the last point or repaints the rubber band. Mouse up applies the zoom
 * window and disarms everything. m_start and m_last hold the device points that DragRectangle and
 * the pan steps read.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PriveVex.VectorGraphs.GDIDesigner;

namespace PriveVex.VectorGraphs.NativeGraphicsSurface
{
    /// <summary>
    /// The double-buffered control a GDIDrawing is painted on, filling its SurfaceContainer. After
    /// BeginDrag one drag with the left button pans the picture or draws the window to zoom to;
    /// releasing the button ends it.
    /// </summary>
    public class NativeSurface : Control
    {
        public enum DragAction { None, Pan, ZoomWindow }

        private GDIDrawing m_drawing;
        private DragAction m_action = DragAction.None;
        /// <summary>
        /// True only between a left press with an armed action and the release that follows it.
        /// </summary>
        private bool m_dragging;
        private Point m_start;
        private Point m_last;

        public NativeSurface()
        {
            // Every mouse move invalidates, so painting is double buffered and done wholly in
            // OnPaint; ResizeRedraw repaints when the size changes.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public GDIDrawing Drawing
        {
            get { return m_drawing; }
            set { m_drawing = value; this.Invalidate(); }
        }

        public void BeginDrag(DragAction action)
        {
            m_action = action;
            // Only arms the action; nothing moves until the next left press.
            m_dragging = false;
            this.Cursor = action == DragAction.Pan ? Cursors.Hand : Cursors.Cross;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            if (m_drawing != null)
                m_drawing.Paint(e.Graphics, this.ClientRectangle);
            // The dashed rubber band is painted after the drawing so it stays visible over it.
            if (m_dragging && m_action == DragAction.ZoomWindow)
            {
                using (Pen pen = new Pen(Color.Gray))
                {
                    pen.DashStyle = DashStyle.Dash;
                    Rectangle r = DragRectangle();
                    e.Graphics.DrawRectangle(pen, r);
                }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && m_action != DragAction.None && m_drawing != null)
            {
                m_dragging = true;
                m_start = m_last = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!m_dragging)
                return;
            if (m_action == DragAction.Pan)
            {
                // Pixel steps become world steps by dividing by the scale: a 10-pixel move to the
                // right at scale 2 calls Pan(-5, 0). A scale of zero or less is skipped, which
                // avoids dividing by zero.
                float scale = m_drawing.GetMapping(this.ClientRectangle).Scale;
                if (scale > 0)
                    m_drawing.Pan(-(e.X - m_last.X) / scale, -(e.Y - m_last.Y) / scale);
            }
            m_last = e.Location;
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!m_dragging)
                return;
            m_last = e.Location;
            if (m_action == DragAction.ZoomWindow)
            {
                Rectangle r = DragRectangle();
                // A click without a drag leaves the zoom as it is.
                if (r.Width > 2 && r.Height > 2)
                {
                    Geometry.ViewMapping map = m_drawing.GetMapping(this.ClientRectangle);
                    // The two device corners are turned into world points and become the new zoom
                    // rectangle.
                    PointF a = map.ToWorld(r.Left, r.Top);
                    PointF b = map.ToWorld(r.Right, r.Bottom);
                    m_drawing.ZoomC = RectangleF.FromLTRB(a.X, a.Y, b.X, b.Y);
                }
            }
            // Each BeginDrag allows one drag: the flag, the action and the cursor are reset
            // whatever the action was.
            m_dragging = false;
            m_action = DragAction.None;
            this.Cursor = Cursors.Default;
            this.Invalidate();
        }

        private Rectangle DragRectangle()
        {
            return Rectangle.FromLTRB(Math.Min(m_start.X, m_last.X), Math.Min(m_start.Y, m_last.Y),
                Math.Max(m_start.X, m_last.X), Math.Max(m_start.Y, m_last.Y));
        }
    }
}
