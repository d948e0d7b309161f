using System;
using System.Drawing;
using System.Drawing.Imaging;
using PriveVex.VectorGraphs.GDIDesigner;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.Serialization.Image
{
    /// <summary>
    /// Writes a GDIDrawing to an image file: the whole drawing (its ExtentsWindow) fitted onto a
    /// width x height picture over the back colour. The drawing's own zoom is not used or changed.
    /// </summary>
    public class ImageWriter
    {
        private GDIDrawing m_drawing;

        public ImageWriter(GDIDrawing drawing)
        {
            m_drawing = drawing;
        }

        public void Write(string fileName, int width, int height, Color backColor, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(backColor);
                    m_drawing.Paint(g, new ViewMapping(m_drawing.ExtentsWindow, new Rectangle(0, 0, width, height)));
                }
                bitmap.Save(fileName, format);
            }
        }
    }
}
