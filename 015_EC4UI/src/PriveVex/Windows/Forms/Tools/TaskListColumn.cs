namespace PriveVex.Windows.Forms.Tools
{
    /// <summary>
    /// A column of the task list: the message member it shows (Image = the severity), its caption,
    /// position, kind and width in pixels.
    /// </summary>
    public class TaskListColumn
    {
        public enum ColumnType
        {
            Image,
            Text,
            Link
        }

        private string m_name;
        private string m_caption;
        private int m_index;
        private ColumnType m_type;
        private int m_width;
        private bool m_visible;

        public TaskListColumn(string name, string caption, int index, ColumnType type, int width, bool visible)
        {
            m_name = name;
            m_caption = caption;
            m_index = index;
            m_type = type;
            m_width = width;
            m_visible = visible;
        }

        public string Name { get { return m_name; } }
        public string Caption { get { return m_caption; } }
        public int Index { get { return m_index; } }
        public ColumnType Type { get { return m_type; } }
        public int Width { get { return m_width; } }
        public bool Visible { get { return m_visible; } }
    }
}
