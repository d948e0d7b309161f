/*
 * Holds per-item settings for a flow layout: an alignment, a percentage value and a wrap flag.
 * GetAnchor turns the alignment into WinForms AnchorStyles, and GetPercentageAnchors returns a
 * fixed top-and-bottom anchor. ExpandableObjectConverter shows the object as an expandable node in
 * a property grid.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon.Layout
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FlowLayoutItemSettings : LayoutItemSettings
    {
        private System.Drawing.ContentAlignment m_align;
        private int m_flowPerc;
        private bool m_wrapControls;

        public FlowLayoutItemSettings()
        {
            // Defaults to TopLeft, which GetAnchor maps to Top | Left.
            m_align = System.Drawing.ContentAlignment.TopLeft;
        }

        public System.Drawing.ContentAlignment FlowAlign
        {
            get { return m_align; }
            set { m_align = value; }
        }

        /// <summary>
        /// Stored as given, with no range check.
        /// </summary>
        public int FlowPerc
        {
            get { return m_flowPerc; }
            set { m_flowPerc = value; }
        }

        public bool WrapControls
        {
            get { return m_wrapControls; }
            set { m_wrapControls = value; }
        }

        /// <summary>
        /// Maps each of the nine ContentAlignment values to anchors. Example: TopCenter gives Top
        /// only, so the item keeps its top offset and its width. MiddleCenter gives all four sides,
        /// so the item stretches with its container.
        /// </summary>
        public AnchorStyles GetAnchor()
        {
            AnchorStyles anc = new AnchorStyles();
            if (m_align == System.Drawing.ContentAlignment.TopCenter)
            {
                return AnchorStyles.Top;
            }
            else if (m_align == System.Drawing.ContentAlignment.TopRight)
            {
                return AnchorStyles.Top | AnchorStyles.Right;
            }
            else if (m_align == System.Drawing.ContentAlignment.TopLeft)
            {
                return AnchorStyles.Top | AnchorStyles.Left;
            }
            else if (m_align == System.Drawing.ContentAlignment.MiddleCenter)
            {
                return AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left;
            }
            else if (m_align == System.Drawing.ContentAlignment.MiddleLeft)
            {
                return AnchorStyles.Left;
            }
            else if (m_align == System.Drawing.ContentAlignment.MiddleRight)
            {
                return AnchorStyles.Right;
            }
            else if (m_align == System.Drawing.ContentAlignment.BottomCenter)
            {
                return AnchorStyles.Bottom;
            }
            else if (m_align == System.Drawing.ContentAlignment.BottomLeft)
            {
                return AnchorStyles.Bottom | AnchorStyles.Left;
            }
            else if (m_align == System.Drawing.ContentAlignment.BottomRight)
            {
                return AnchorStyles.Bottom | AnchorStyles.Right;
            }

            // anc is AnchorStyles.None (0). It is only returned for a value that is not one of the
            // nine named alignments.
            return anc;
        }

        public AnchorStyles GetPercentageAnchors()
        {
            // Constant, whatever the item's settings are.
            return AnchorStyles.Top | AnchorStyles.Bottom;
        }
    }
}
