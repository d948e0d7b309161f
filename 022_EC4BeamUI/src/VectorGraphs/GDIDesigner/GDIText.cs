using System;
using System.Drawing;
using PriveVex.VectorGraphs.Drawing.Shape;
using PriveVex.VectorGraphs.Geometry;

namespace PriveVex.VectorGraphs.GDIDesigner
{
    /// <summary>
    /// A black text whose top-left corner is at (x, y). Its height (the font's em size) is in
    /// drawing units, so the text grows and shrinks with the zoom like the shapes around it.
    /// </summary>
    public class GDIText : GDIShape
    {
        private static Graphics s_measure;

        private float m_x, m_y;
        private string m_text;
        private float m_size;
        private string m_fontName;
        private FontStyle m_style;

        public GDIText(float x, float y, string text, float size, string fontName, FontStyle style)
            : base(1f, Color.Black, System.Drawing.Drawing2D.DashStyle.Solid, Color.Transparent)
        {
            m_x = x;
            m_y = y;
            m_text = text ?? "";
            m_size = size;
            m_fontName = fontName;
            m_style = style;
        }

        /// <summary>The text's box as measured at its size in drawing units.</summary>
        public override RectangleF Bounds
        {
            get
            {
                if (m_size <= 0 || m_text.Length == 0)
                    return new RectangleF(m_x, m_y, 0, 0);
                if (s_measure == null)
                    s_measure = Graphics.FromImage(new Bitmap(1, 1));
                using (Font font = new Font(m_fontName, m_size, m_style, GraphicsUnit.Pixel))
                {
                    SizeF size = s_measure.MeasureString(m_text, font);
                    return new RectangleF(m_x, m_y, size.Width, size.Height);
                }
            }
        }

        public override void Move(float dx, float dy)
        {
            m_x += dx;
            m_y += dy;
        }

        public override void Paint(Graphics g, ViewMapping map)
        {
            float emSize = m_size * map.Scale;
            // Below half a pixel the text cannot be read, and GDI+ refuses a font of size 0.
            if (emSize < 0.5f || m_text.Length == 0)
                return;
            using (Font font = new Font(m_fontName, emSize, m_style, GraphicsUnit.Pixel))
            using (SolidBrush brush = new SolidBrush(m_pen.Color))
                g.DrawString(m_text, font, brush, map.ToDevice(m_x, m_y));
        }
    }
}
