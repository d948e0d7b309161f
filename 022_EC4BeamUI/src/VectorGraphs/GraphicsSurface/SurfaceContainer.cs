using System;
using System.Drawing;
using System.Windows.Forms;
using PriveVex.VectorGraphs.GDIDesigner;
using PriveVex.VectorGraphs.NativeGraphicsSurface;

namespace PriveVex.VectorGraphs.GraphicsSurface
{
    /// <summary>
    /// A control that shows a GDIDrawing on the surface it holds and carries out the zoom, pan
    /// and clear commands its views send. Initialize binds the drawing; commands sent before
    /// that do nothing.
    /// </summary>
    public class SurfaceContainer : UserControl
    {
        /// <summary>How much ZoomIn enlarges and ZoomOut reduces.</summary>
        public const float ZoomFactor = 2f;

        private NativeSurface m_surface;

        public SurfaceContainer()
        {
            m_surface = new NativeSurface();
            m_surface.Dock = DockStyle.Fill;
            this.Controls.Add(m_surface);
        }

        public void Initialize(GDIDrawing drawing)
        {
            m_surface.Drawing = drawing;
        }

        public void CommandExec(SurfaceCommandType command)
        {
            GDIDrawing drawing = m_surface.Drawing;
            if (drawing == null)
                return;

            switch (command)
            {
                case SurfaceCommandType.Clear:
                    drawing.Clear();
                    break;
                case SurfaceCommandType.ZoomExtents:
                    drawing.ZoomExtents();
                    break;
                case SurfaceCommandType.ZoomIn:
                    drawing.Zoom(ZoomFactor);
                    break;
                case SurfaceCommandType.ZoomOut:
                    drawing.Zoom(1f / ZoomFactor);
                    break;
                case SurfaceCommandType.ZoomWindow:
                    m_surface.BeginDrag(NativeSurface.DragAction.ZoomWindow);
                    break;
                case SurfaceCommandType.Pan:
                    m_surface.BeginDrag(NativeSurface.DragAction.Pan);
                    break;
                case SurfaceCommandType.SetConvertUnit:
                    drawing.ZoomC = RectangleF.Empty;
                    break;
                case SurfaceCommandType.Refresh:
                    break;
            }
            m_surface.Invalidate();
        }
    }
}
