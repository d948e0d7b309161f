/*
 * Collects messages broadcast to the "TaskList" group into a details ListView, one row per message
 * and one column per TaskListColumn. Call Initialize first, because it creates the list and
 * registers with MessengerBroadcast. Call SetColumns next, because AddMessage drops every message
 * while no columns are set. Cell values come from the message's public properties, found by column
 * name. Each add or clear also writes text into a named status item on the list's form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using PriveVex.Common.Messenger;

namespace PriveVex.Windows.Forms.Tools
{
    /// <summary>
    /// The task list: a list in a dock window that shows the messages sent to the "TaskList" group
    /// of MessengerBroadcast, one row a message, one column a message member. While it holds
    /// messages, the named status item shows the given text.
    /// </summary>
    public class ctlrTaskList : IMessengerListener
    {
        /// <summary>
        /// The same string serves as both the group name and the listener name at registration.
        /// </summary>
        private const string GROUP = "TaskList";
        private ListView m_list;
        /// <summary>
        /// Starts empty, so AddMessage returns early until SetColumns has run.
        /// </summary>
        private TaskListColumn[] m_columns = new TaskListColumn[0];
        private string m_staticItemName;
        private string m_staticItemText;

        /// <summary>
        /// Puts the list into the dock window and starts listening.
        /// </summary>
        public void Initialize(Control dockWindow)
        {
            m_list = new ListView();
            m_list.View = View.Details;
            m_list.FullRowSelect = true;
            m_list.Dock = DockStyle.Fill;
            // With no dock window the list is never placed on a form, so pShowStaticItem finds no
            // form and does nothing.
            if (dockWindow != null)
            {
                dockWindow.Controls.Add(m_list);
            }
            MessengerBroadcast.AddMessageListener(GROUP, GROUP, this);
        }

        public void SetColumns(TaskListColumn[] columns)
        {
            // The array is cloned so that sorting does not reorder the caller's array.
            m_columns = (TaskListColumn[])columns.Clone();
            // The sort puts columns in Index order, and the first column becomes each row's item
            // text.
            Array.Sort(m_columns, delegate(TaskListColumn a, TaskListColumn b) { return a.Index.CompareTo(b.Index); });
            m_list.Columns.Clear();
            foreach (TaskListColumn column in m_columns)
            {
                // A hidden column keeps its place with zero width, so sub-item positions still
                // match m_columns.
                m_list.Columns.Add(column.Name, column.Caption, column.Visible ? column.Width : 0);
            }
        }

        public void SetListenerStaticItem(string itemName, string text)
        {
            m_staticItemName = itemName;
            m_staticItemText = text;
        }

        public void StartMessenger()
        {
        }

        public void EndMessenger()
        {
        }

        public void Clear(string group)
        {
            // Clear requests for other groups are ignored.
            if (group == GROUP)
            {
                ClearAll();
            }
        }

        public void ClearAll()
        {
            m_list.Items.Clear();
            pShowStaticItem(string.Empty);
        }

        public void AddMessage(object sender, MessageEventArgs e)
        {
            // Clear and ClearAll both empty the whole list and blank the status item.
            if (e.Action == MessageActions.ClearAll || e.Action == MessageActions.Clear)
            {
                ClearAll();
                return;
            }
            if (e.Message == null || m_columns.Length == 0)
            {
                return;
            }
            // Cells are filled in sorted column order: column 0 becomes the item text and the rest
            // become sub-items.
            ListViewItem item = new ListViewItem(pValue(e.Message, m_columns[0]));
            for (int i = 1; i < m_columns.Length; i++)
            {
                item.SubItems.Add(pValue(e.Message, m_columns[i]));
            }
            m_list.Items.Add(item);
            // The status item is rewritten on every add, so it shows the text whenever the list
            // holds any rows.
            pShowStaticItem(m_staticItemText);
        }

        private static string pValue(IMessengerBlock message, TaskListColumn column)
        {
            // An image column shows the message's severity as text instead of reading a property.
            if (column.Type == TaskListColumn.ColumnType.Image)
            {
                return message.Severity.ToString();
            }
            // When the property is missing or its value is null, the cell shows an empty string.
            PropertyInfo property = message.GetType().GetProperty(column.Name);
            object value = property == null ? null : property.GetValue(message, null);
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// Writes the text into the status item of the list's form (a control or a strip item of
        /// that name).
        /// </summary>
        private void pShowStaticItem(string text)
        {
            Form form = m_list.FindForm();
            if (form == null || string.IsNullOrEmpty(m_staticItemName))
            {
                return;
            }
            // The name is first searched among all nested controls, and a control found there
            // wins.
            Control[] controls = form.Controls.Find(m_staticItemName, true);
            if (controls.Length > 0)
            {
                controls[0].Text = text;
                return;
            }
            pSetStripItem(form, text);
        }

        /// <summary>
        /// Searches the control tree depth first for a ToolStrip that holds an item with the status
        /// item's name.
        /// </summary>
        private void pSetStripItem(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                ToolStrip strip = control as ToolStrip;
                if (strip != null && strip.Items.ContainsKey(m_staticItemName))
                {
                    strip.Items[m_staticItemName].Text = text;
                    return;
                }
                pSetStripItem(control, text);
            }
        }
    }
}
