/*
 * Event data raised by view controls. It holds an id, event type, the original event args, a
 * command, a request string, a description, a mutable return value and a nested DataEventArgs
 * naming a data source and member. Cancel does not store anything itself and reads or writes
 * through the original args instead. The two constructors differ in that only the eight-argument
 * one records a time stamp and real data names.
 */
using System;
using Microsoft.VisualBasic;
namespace PriveVex.UIToolkit.UICommon
{
    public class ViewEventArgs : System.EventArgs
    {
        private string m_id;
        private ViewControlEvents m_eventType;
        /// <summary>
        /// Kept as object so any event's arguments can be carried; Cancel only works when this is a
        /// CancelEventArgs.
        /// </summary>
        private object m_eventArgs;
        private object m_command;
        private string m_request;
        private string m_description;
        private ViewEventArgs.DataEventArgs m_dataArgs;
        /// <summary>
        /// Set only by the eight-argument constructor; it stays null after the six-argument one.
        /// </summary>
        private string m_time;
        private object m_returnValue;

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

        public ViewControlEvents EventType
        {
            get { return this.m_eventType; }
            set { this.m_eventType = value; }
        }

        public object Args
        {
            get { return this.m_eventArgs; }
            set { this.m_eventArgs = value; }
        }

        public object Command
        {
            get { return this.m_command; }
            set { this.m_command = value; }
        }

        /// <summary>
        /// For a CancelEventArgs, setting this changes that object's Cancel, so the code that
        /// raised the original event sees the change. For any other args, including null, the
        /// getter returns false and the setter does nothing.
        /// </summary>
        public bool Cancel
        {
            get
            {
                if (m_eventArgs is System.ComponentModel.CancelEventArgs)
                    return ((System.ComponentModel.CancelEventArgs)m_eventArgs).Cancel;
                else
                    return false;
            }
            set
            {
                if (m_eventArgs is System.ComponentModel.CancelEventArgs)
                    ((System.ComponentModel.CancelEventArgs)m_eventArgs).Cancel = value;
            }
        }

        public string Request
        {
            get { return this.m_request; }
            set { this.m_request = value; }
        }

        /// <summary>
        /// The property has no setter, but the returned object is mutable, so its names and flags
        /// can still be changed in place.
        /// </summary>
        public ViewEventArgs.DataEventArgs DataArgs
        {
            get { return this.m_dataArgs; }
        }

        public object ReturnValue
        {
            get { return this.m_returnValue; }
            set { this.m_returnValue = value; }
        }

        public string Time
        {
            get { return m_time; }
        }

        public ViewEventArgs(string id, ViewControlEvents eventType, object args, object command, string request, string description)
        {
            m_id = id;
            m_eventType = eventType;
            m_eventArgs = args;
            m_command = command;
            m_request = request;
            m_description = description;
            // Empty strings rather than null, so DataArgs is never null and its names read as
            // empty.
            m_dataArgs = new ViewEventArgs.DataEventArgs(string.Empty, string.Empty);
        }

        public ViewEventArgs(string id, ViewControlEvents eventType, object args, object command, string request, string description,  string dataSourceId, string dataMember)
        {
            m_id = id;
            m_eventType = eventType;
            m_eventArgs = args;
            m_command = command;
            m_request = request;
            m_description = description;
            // Current local time as a short time string, formatted by the current culture.
            m_time = DateAndTime.Now.ToShortTimeString();
            m_dataArgs = new ViewEventArgs.DataEventArgs(dataSourceId, dataMember);
        }

        /// <summary>
        /// Names the data source and member an event concerns. UpdateDataSource and UpdateAll start
        /// false, since neither constructor sets them.
        /// </summary>
        public class DataEventArgs
        {
            private string m_dataMember;
            private string m_dataSourceId;
            private bool m_updateDataSource;
            private bool m_updateAll;

            public string DataSourceId
            {
                get { return this.m_dataSourceId; }
                set { m_dataSourceId = value; }
            }

            public string DataMember
            {
                get { return this.m_dataMember; }
                set { this.m_dataMember = value; }
            }

            public bool UpdateAll
            {
                get { return this.m_updateAll; }
                set { this.m_updateAll = value; }
            }

            public bool UpdateDataSource
            {
                get { return this.m_updateDataSource; }
                set { this.m_updateDataSource = value; }
            }

            public DataEventArgs(string dataSourceId, string dataMember)
            {
                m_dataSourceId = dataSourceId;
                m_dataMember = dataMember;
            }
        }

    }
}
