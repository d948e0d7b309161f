/*
 * Holds per-item settings for a grid layout: the item's grid point, border style, keep-row and
 * keep-column flags, and counts of rows and columns to skip. Every property is virtual so derived
 * settings can override it. Category attributes group the properties in a property grid.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace PriveVex.UIToolkit.UICommon.Layout
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridLayoutItemSettings : LayoutItemSettings
    {
        private bool m_keepRow = false;
        private bool m_keepColumn = false;
        private int m_skipRows;
        private int m_skipColumns;
        /// <summary>
        /// Defaults to (0,0).
        /// </summary>
        private Point m_gridPoint = new Point();
        private BorderStyle m_gridBorderStyle = BorderStyle.None;

        //this class will just inherit from LayoutItemSettings and will hold the
        //control's custom layout properties for a grid layout container!
        public GridLayoutItemSettings()
        {
            m_keepRow = false;
            m_keepColumn = false;
        }

        /// <summary>
        /// Placed under "ContainerLayout", while the other properties are grouped under "Layout".
        /// </summary>
        [System.ComponentModel.Category("ContainerLayout")]
        public virtual Point GridPoint
        {
            get { return m_gridPoint; }
            set { m_gridPoint = value; }
        }

        [System.ComponentModel.Category("Layout")]
        public virtual BorderStyle GridBorderStyle
        {
            get { return m_gridBorderStyle; }
            set { m_gridBorderStyle = value; }
        }

        [System.ComponentModel.Category("Layout")]
        public virtual bool KeepRow
        {
            get { return m_keepRow; }
            set { m_keepRow = value; }
        }

        [System.ComponentModel.Category("Layout")]
        public virtual bool KeepColumn
        {
            get { return m_keepColumn; }
            set { m_keepColumn = value; }
        }

        /// <summary>
        /// SkipRows and SkipColumns default to 0 and are stored with no range check.
        /// </summary>
        [System.ComponentModel.Category("Layout")]
        public virtual int SkipRows
        {
            get { return m_skipRows; }
            set { m_skipRows = value; }
        }

        [System.ComponentModel.Category("Layout")]
        public virtual int SkipColumns
        {
            get { return m_skipColumns; }
            set { m_skipColumns = value; }
        }
    }
}
