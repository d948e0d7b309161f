/*
 * Measures text with GDI+ and draws text with superscripts and subscripts. The three static
 * methods measure character ranges of a string on one unwrapped line inside a rectangle and return
 * regions or a bounding rectangle. TextPainter draws a sequence of text pieces left to right. It
 * switches between a normal and a smaller font, and after each piece it calls GetTextRectangle to
 * find how far to move the next one. Its methods must be called in order: construct, Start, any
 * mix of Add* calls, then Finish.
 */
using System;
using System.Drawing;
using Microsoft.VisualBasic;


namespace PriveVex.UIToolkit.UICommon
{
    /// <summary>
    /// Summary description for MeasureTextHelper.
    /// </summary>
    public class MeasureTextHelper
    {
        #region ALGORITHMS!

        public MeasureTextHelper()
        {
        }

        /// <summary>
        /// This is a helper method that return a text Region by chars. Returns the text region
        /// by char given a start and count
        /// </summary>
        /// <param name="g"></param>
        /// <param name="message"></param>
        /// <param name="fnt"></param>
        /// <param name="displayRectangle"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static Region GetTextRegion(Graphics g, string message, Font fnt, Rectangle displayRectangle, int start, int length)
        {
            // One range is passed, and MeasureCharacterRanges returns one region per range, so
            // regions[0] is the only result.
            var ranges = new CharacterRange[] { new CharacterRange(start, length) };
            var str = new StringFormat();
            str.SetMeasurableCharacterRanges(ranges);
            // NoWrap keeps the text on a single line. MeasureTrailingSpaces counts trailing spaces
            // in the width, so a piece ending in a space still moves the next piece to the right.
            str.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.NoWrap | StringFormatFlags.MeasureTrailingSpaces;
            RectangleF rect = displayRectangle;
            var regions = g.MeasureCharacterRanges(message, fnt, rect, str);
            return regions[0];
        }


        /// <summary>
        /// This is a helper method that return a text Region by chars. Returns the text region
        /// by char given a start and count
        /// </summary>
        /// <param name="g"></param>
        /// <param name="message"></param>
        /// <param name="fnt"></param>
        /// <param name="displayRectangle"></param>
        /// <param name="ranges"></param>
        /// <returns></returns>
        public static Region[] GetTextRegions(Graphics g, string message, Font fnt, Rectangle displayRectangle, CharacterRange[] ranges)
        {
            StringFormat str;
            str = new StringFormat();
            // The caller's ranges are measured all at once. GDI+ allows at most 32 measurable
            // ranges in one StringFormat.
            str.SetMeasurableCharacterRanges(ranges);
            str.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.NoWrap | StringFormatFlags.MeasureTrailingSpaces;

            RectangleF rect = displayRectangle;
            var regions = g.MeasureCharacterRanges(message, fnt, rect, str);
            return regions;
        }

        /// <summary>
        /// Returns a Rectangle for a given message that is measured by the fonts height etc..
        /// </summary>
        /// <param name="g"></param>
        /// <param name="message"></param>
        /// <param name="fnt"></param>
        /// <param name="displayRectangle"></param>
        /// <returns></returns>
        public static RectangleF GetTextRectangle(Graphics g, string message, Font fnt, Rectangle displayRectangle)
        {
            // One range covering the whole message. An empty message gives the range (0,0).
            var ranges = new CharacterRange[] { new CharacterRange(0, message.Length) };
            var str = new StringFormat();
            str.SetMeasurableCharacterRanges(ranges);
            str.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.NoWrap | StringFormatFlags.MeasureTrailingSpaces;
            RectangleF rect = displayRectangle;
            var regions = g.MeasureCharacterRanges(message, fnt, rect, str);
            // Copies the region's bounds in g's coordinates. The width includes trailing spaces
            // because of the flags above.
            var newRect = new RectangleF(regions[0].GetBounds(g).X,
                                           regions[0].GetBounds(g).Y,
                                           regions[0].GetBounds(g).Width,
                                           regions[0].GetBounds(g).Height);
            return newRect;
        }


        #endregion

        #region TEXT PAINTER!

        /// <summary>
        /// Keeps a running rectangle whose X moves right by the width of the last piece drawn. The
        /// Add* methods share m_lastRect and m_lastFontIsSmall, so each call depends on the one
        /// before it.
        /// </summary>
        public class TextPainter
        {
            /// <summary>
            /// True after a superscript or subscript. The next piece is then moved slightly left to
            /// close the gap left by the small font.
            /// </summary>
            private bool m_lastFontIsSmall = false;
            private Font m_font;
            private Font m_fontSmall;
            private Graphics m_g;
            private RectangleF m_rect;
            /// <summary>
            /// Line height and ascent in pixels for m_g. m_cyAscent is used to lower subscripts.
            /// </summary>
            private float m_cyLineSpace, m_cyAscent;
            /// <summary>
            /// Line spacing and cell ascent in font design units. They are used only for their
            /// ratio.
            /// </summary>
            private int m_iCellSpace, m_iCellAscent;
            private Brush m_brush;
            /// <summary>
            /// Starts empty (Width 0), so the first piece is drawn at the rectangle's original X.
            /// </summary>
            private RectangleF m_lastRect;

            public TextPainter(Graphics g, Font fnt, RectangleF rect)
            {
                m_g = g;
                m_font = fnt;
                m_rect = rect;
                m_cyLineSpace = fnt.GetHeight(g);
                m_iCellSpace = fnt.FontFamily.GetLineSpacing(fnt.Style);
                m_iCellAscent = fnt.FontFamily.GetCellAscent(fnt.Style);
                // The float line height keeps the result fractional. Example: a height of 15 px, a
                // line spacing of 2000 units and an ascent of 1600 give 15 × 1600 / 2000 = 12 px.
                m_cyAscent = m_cyLineSpace * m_iCellAscent / m_iCellSpace;
                // The small font is 60% of the size, rounded to a whole number. Example: 11 × 0.6
                // = 6.6 gives 7. Sizes under about 0.84 round to 0, and Font rejects a size of 0.
                m_fontSmall = new Font(m_font.FontFamily, (int)Math.Round(m_font.Size * 0.6),
                                        m_font.Style);
            }

            /// <summary>
            /// The same setup as the first constructor, plus a brush to draw with.
            /// </summary>
            public TextPainter(Graphics g, Font fnt, RectangleF rect, Brush brush)
            {
                m_g = g;
                m_font = fnt;
                m_rect = rect;
                m_cyLineSpace = fnt.GetHeight(g);
                m_iCellSpace = fnt.FontFamily.GetLineSpacing(fnt.Style);
                m_iCellAscent = fnt.FontFamily.GetCellAscent(fnt.Style);
                m_cyAscent = m_cyLineSpace * m_iCellAscent / m_iCellSpace;
                m_fontSmall = new Font(m_font.FontFamily, (int)Math.Round(m_font.Size * 0.6),
                                        m_font.Style);
                m_brush = brush;
            }

            /// <summary>
            /// The caller's small font is used as it is, instead of one derived at 60%.
            /// </summary>
            public TextPainter(Graphics g, Font fnt, Font fontSmall, RectangleF rect, Brush brush)
            {
                m_g = g;
                m_font = fnt;
                m_rect = rect;
                m_cyLineSpace = fnt.GetHeight(g);
                m_iCellSpace = fnt.FontFamily.GetLineSpacing(fnt.Style);
                m_iCellAscent = fnt.FontFamily.GetCellAscent(fnt.Style);
                m_cyAscent = m_cyLineSpace * m_iCellAscent / m_iCellSpace;
                m_fontSmall = fontSmall;
                m_brush = brush;
            }

            /// <summary>
            /// Supplies a black brush when none was given. Without this call, the constructor
            /// without a brush leaves DrawString with a null brush.
            /// </summary>
            public void Start()
            {
                if (m_brush == null)
                {
                    m_brush = Brushes.Black;
                }
            }

            /// <summary>
            /// Drops every reference. Any Add* call after Finish fails, because m_g is null.
            /// </summary>
            public void Finish()
            {
                m_g = null;
                m_font = null;
                m_fontSmall = null;
                m_brush = null;
            }

            public void AddText(string text)
            {
                // Moves past the previous piece. m_rect.X keeps growing across calls.
                m_rect.X += m_lastRect.Width;
                var newRect = m_rect;
                if (m_lastFontIsSmall)
                {
                    // After a small-font piece, ordinary text moves 2 px left. The + 0 branch has
                    // no effect.
                    newRect.X += -2.00f;
                }
                else
                {
                    newRect.X += 0.00f;
                }
                m_g.DrawString(text, m_font, m_brush, newRect);
                // Measures at the rectangle before the nudge. Later calls read only Width from
                // m_lastRect, so the X adjustment that follows does not change the advance.
                m_lastRect = GetTextRectangle(m_g, text, m_font, Rectangle.Round(m_rect));
                if (m_lastFontIsSmall)
                {
                    m_lastRect.X += -2.00f;
                }
                else
                {
                    m_lastRect.X += 0.00f;
                }
                m_lastFontIsSmall = false;
            }

            public void AddSuperScript(string text)
            {
                m_rect.X += m_lastRect.Width;
                // Rounds to whole pixels. The superscript is drawn at the same top as normal text,
                // so the smaller font sits high.
                RectangleF newRect = Rectangle.Round(m_rect);
                if (m_lastFontIsSmall)
                {
                    // A superscript after another small piece moves 1 px left, not 2.
                    newRect.X += -1.00f;
                }
                else
                {
                    newRect.X += 0.00f;
                }
                m_g.DrawString(text, m_fontSmall, m_brush, newRect);
                m_lastRect = GetTextRectangle(m_g, text, m_fontSmall, Rectangle.Round(m_rect));
                m_lastFontIsSmall = true;
            }

            public void AddSubScript(string text)
            {
                m_rect.X += m_lastRect.Width;
                var newRect = m_rect;
                if (m_lastFontIsSmall)
                {
                    newRect.X += -1.00f;
                }
                else
                {
                    newRect.X += 0.00f;
                }
                // Lowers the subscript by the normal ascent minus half the small font's height.
                // Example: an ascent of 12 and a small Height of 9 give 12 − 4.5 = 7.5 px below
                // the top. Dividing by 2d keeps the half pixel.
                newRect.Y += m_cyAscent - Convert.ToSingle(m_fontSmall.Height / 2d);
                m_g.DrawString(text, m_fontSmall, m_brush, newRect);
                // Measured at m_rect, not newRect. Only the width is used for the next advance.
                m_lastRect = GetTextRectangle(m_g, text, m_fontSmall, Rectangle.Round(m_rect));
                m_lastFontIsSmall = true;
            }
        }
        #endregion
    }
}
