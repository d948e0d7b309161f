/*
 * Holds the display settings of one report column: name, caption, alignment, visibility, printing,
 * summing, width, format string and style. GetTextAlignment combines the separate horizontal and
 * vertical StringAlignment values into one TextAlignment member.
 */
using System.Drawing;

namespace PriveVex.Reports.Common
{
    public class ReportColumnInfo
    {
        /// <summary>
        /// Members run from the top row to the bottom row, each row left, center and right. Three
        /// Justify members follow, which GetTextAlignment never returns.
        /// </summary>
        public enum TextAlignment
        {
            TopLeft = 1,
            TopCenter = 2,
            TopRight = 4,
            MiddleLeft = 16,
            MiddleCenter = 32,
            MiddleRight = 64,
            BottomLeft = 256,
            BottomCenter = 512,
            BottomRight = 1024,
            TopJustify = 2048,
            MiddleJustify = 4096,
            BottomJustify = 8096
        }

        private string m_name;
        private string m_text;
        private StringAlignment m_horizontalAlignment;
        private StringAlignment m_verticalAlignment;
        private bool m_visible;
        private bool m_printable;
        private bool m_sums;
        private int m_width;
        private string m_formatString;
        private string m_StyleName;
        private bool m_linkable;
        private object m_linkAction;
        private string m_linkKey="";
        private bool m_sum;

        /// <summary>
        /// A new column is visible, printable, not summed and zero wide. It is aligned Near both
        /// ways, which GetTextAlignment reports as TopLeft.
        /// </summary>
        public ReportColumnInfo()
        {
            m_name = "";
            m_text = "";
            m_horizontalAlignment = StringAlignment.Near;
            m_verticalAlignment = StringAlignment.Near;
            m_visible = true;
            m_printable = true;
            m_sums = false;
            m_width = 0;
            m_formatString = "";
            m_StyleName = "";
            m_linkable = false;
            m_sum = false;
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public StringAlignment HorizontalAlignment
        {
            get { return m_horizontalAlignment; }
            set { m_horizontalAlignment = value; }
        }

        public StringAlignment VerticalAlignment
        {
            get { return m_verticalAlignment; }
            set { m_verticalAlignment = value; }
        }

        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; }
        }

        public bool Printable
        {
            get { return m_printable; }
            // Only this setter ties the two flags. Setting Printable to true also makes the column
            // visible, false leaves Visible alone, and the Visible setter never touches Printable.
            set
            {
                m_printable = value;

                if (value)
                {
                    // In order to be printable a column must also be visible.
                    m_visible = value;
                }
            }
        }

        public bool Sums
        {
            get { return m_sums; }
            set { m_sums = value; }
        }

        public int Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        public string FormatString
        {
            get { return m_formatString; }
            set { m_formatString = value; }
        }

        public string StyleName
        {
            get { return m_StyleName; }
            set { m_StyleName = value; }
        }

        /// <summary>
        /// Horizontal Near, Center and Far map to Left, Center and Right, and vertical Near, Center
        /// and Far map to Top, Middle and Bottom. For example, horizontal Far with vertical Center
        /// gives MiddleRight, value 64. Values outside the three StringAlignment members fall
        /// through to TopLeft.
        /// </summary>
        public TextAlignment GetTextAlignment()
        {
            switch (m_horizontalAlignment)
            {
                case StringAlignment.Near:
                    switch (m_verticalAlignment)
                    {
                        case StringAlignment.Near:
                        return TextAlignment.TopLeft;

                        case StringAlignment.Far:
                        return TextAlignment.BottomLeft;

                        case StringAlignment.Center:
                        return TextAlignment.MiddleLeft;
                    }
                    break;

                case StringAlignment.Far:
                    switch (m_verticalAlignment)
                    {
                        case StringAlignment.Near:
                        return TextAlignment.TopRight;

                        case StringAlignment.Far:
                        return TextAlignment.BottomRight;

                        case StringAlignment.Center:
                        return TextAlignment.MiddleRight;
                    }
                    break;

                case StringAlignment.Center:
                    switch (m_verticalAlignment)
                    {
                        case StringAlignment.Near:
                        return TextAlignment.TopCenter;

                        case StringAlignment.Far:
                        return TextAlignment.BottomCenter;

                        case StringAlignment.Center:
                        return TextAlignment.MiddleCenter;
                    }
                    break;
            }

            // Case incomplete - default response.
            return TextAlignment.TopLeft;

        } // End of function GetTextAlignment
    }
}
