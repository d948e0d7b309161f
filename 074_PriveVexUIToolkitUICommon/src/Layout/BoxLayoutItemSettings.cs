/*
 * Holds per-item settings for a box layout: a flag for using a splitter and a nested SplitterInfo
 * with the splitter's text and its disabled, moveable and collapsable flags.
 * ExpandableObjectConverter lets a property grid show the object as an expandable node.
 */
using System.ComponentModel;

namespace PriveVex.UIToolkit.UICommon.Layout
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class BoxLayoutItemSettings : LayoutItemSettings
    {
        private bool m_useSplitter;
        private string m_splitterText;
        private SplitterInfo m_splitter;

        public BoxLayoutItemSettings()
        {
        }

        [System.ComponentModel.Category("Splitter")]
        public bool UseSplitter
        {
            get { return m_useSplitter; }
            set { m_useSplitter = value; }
        }

        /// <summary>
        /// Starts null. A SplitterInfo has to be assigned before its members can be read through
        /// this property.
        /// </summary>
        public SplitterInfo Splitter
        {
            get { return m_splitter; }
            set { m_splitter = value; }
        }

        /// <summary>
        /// Plain property holder. Every flag defaults to false and Text defaults to null.
        /// </summary>
        public class SplitterInfo
        {
            private string m_text;
            private bool m_disabled;
            private bool m_moveable;
            private bool m_collapsable;

            public SplitterInfo()
            {
            }

            public string Text
            {
                get { return m_text; }
                set { m_text = value; }
            }


            public bool Disabled
            {
                get { return m_disabled; }
                set { m_disabled = value; }
            }

            public bool Moveable
            {
                get { return m_moveable; }
                set { m_moveable = value; }
            }

            public bool Collapsable
            {
                get { return m_collapsable; }
                set { m_collapsable = value; }
            }
        }
    }
}
