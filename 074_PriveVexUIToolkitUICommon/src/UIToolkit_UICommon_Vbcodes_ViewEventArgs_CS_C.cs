/*
 * Two event-data classes for views. ViewCompletedEventArgs reports a task name, an error flag and
 * a value, all fixed at construction. Completed can still change afterwards. ViewErrorEventArgs
 * carries an id, the original args and an error text.
 */
using System;
using Microsoft.VisualBasic;
namespace PriveVex.UIToolkit.UICommon
{
    public class ViewCompletedEventArgs : System.EventArgs
    {
        private string m_taskName;
        private bool m_hasErrors;
        private bool m_completed;
        /// <summary>
        /// Exposed read-only through DefaultVaiue. The parameterless constructor leaves it and
        /// TaskName null and both flags false.
        /// </summary>
        private object m_defaultVaiue;

        /// <summary>
        /// The only member of this class with a setter, so it can change after construction while
        /// the other three cannot.
        /// </summary>
        public bool Completed
        {
            get { return m_completed; }
            set { m_completed = value; }
        }

        public object DefaultVaiue
        {
            get { return m_defaultVaiue; }
        }

        public string TaskName
        {
            get { return m_taskName; }
        }

        public bool HasErrors
        {
            get { return m_hasErrors; }
        }

        public ViewCompletedEventArgs()
        {
        }

        /// <summary>
        /// Completed is not a parameter, so it starts false here as well.
        /// </summary>
        public ViewCompletedEventArgs(string taskName, bool hasErrors, object defaultVaiue)
        {
            m_taskName = taskName;
            m_hasErrors = hasErrors;
            m_defaultVaiue = defaultVaiue;
        }
    }

    /// <summary>
    /// Error data raised by a view. Description starts out as the error text; EventType starts
    /// out null because the constructor copies it from its own unset field.
    /// </summary>
    public class ViewErrorEventArgs : System.EventArgs
    {
        private string m_id;
        private string m_eventType;
        /// <summary>
        /// No property exposes this. It keeps the text given at construction even if Description is
        /// later changed.
        /// </summary>
        private string m_errorText;
        private string m_description;
        private bool m_cancel;
        private object m_eventArgs;

        public string Id
        {
            get { return this.m_id; }
            set { m_id = value; }
        }

        public string Description
        {
            get { return this.m_description; }
            set { this.m_description = value; }
        }

        public string EventType
        {
            get { return this.m_eventType; }
            set { this.m_eventType = value; }
        }

        public object Args
        {
            get { return this.m_eventArgs; }
            set { this.m_eventArgs = value; }
        }

        /// <summary>
        /// The errorText argument is stored as the error text and the description.
        /// </summary>
        public ViewErrorEventArgs(string id, object args, string errorText)
        {
            m_id = id;
            m_eventType = this.EventType;
            m_eventArgs = args;
            m_errorText = errorText;
            m_description = errorText;
        }
    }
}
