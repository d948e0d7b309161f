/*
 * Read-only event data for a task switch that has already happened; both names are fixed at
 * construction and can only be read afterwards.
 */
using System;

using System.Runtime.CompilerServices;

namespace PriveVex.UIToolkit.UICommon
{
    public class TaskChangedEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// The new name comes first and the previous name second, the reverse of the property order
        /// below.
        /// </summary>
        public TaskChangedEventArgs(string taskName, string oldTaskName)
        {
            m_newTaskName = taskName;
            m_oldTaskName = oldTaskName;
        }
        #endregion
        #region Members and Properties

        private string m_oldTaskName;
        public string OldTaskName
        {
            get { return m_oldTaskName; }
        }

        private string m_newTaskName;
        public string NewTaskName
        {
            get { return m_newTaskName; }
        }
        #endregion
    }
}
