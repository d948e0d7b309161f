/*
 * Carries one messenger notification to listeners: the message block, the group it was sent to,
 * the action to take and its severity. Every constructor starts from an empty group, no message
 * and Information severity, then overwrites whatever its arguments supply.
 */
namespace PriveVex.Common.Messenger
{
    using System;

    public class MessageEventArgs : EventArgs
    {
        // Fields
        private IMessengerBlock m_message;
        private string m_group;
        /// <summary>
        /// Neither the parameterless constructor nor the message-only constructor sets this field,
        /// so it keeps the default value of MessageActions.
        /// </summary>
        private MessageActions m_action;
        private SeverityType m_severity;

        // Methods
        public MessageEventArgs()
        {
            // Group starts as an empty string rather than null, so readers can compare it without
            // a null check.
            this.m_message = null;
            this.m_group = string.Empty;
            this.m_severity = SeverityType.Information;
        }

        public MessageEventArgs(IMessengerBlock message)
        {
            // The defaults are assigned first so every field is set the same way as in the other
            // constructors; only the message is then replaced.
            this.m_message = null;
            this.m_group = string.Empty;
            this.m_severity = SeverityType.Information;
            this.m_message = message;
        }

        public MessageEventArgs(string group, IMessengerBlock message, MessageActions action, SeverityType severity)
        {
            this.m_message = null;
            this.m_group = string.Empty;
            this.m_severity = SeverityType.Information;
            this.m_group = group;
            this.m_message = message;
            this.m_action = action;
            this.m_severity = severity;
        }

        // Properties
        public MessageActions Action
        {
            get
            {
                return this.m_action;
            }
            set
            {
                this.m_action = value;
            }
        }

        public string Group
        {
            get
            {
                return this.m_group;
            }
            set
            {
                this.m_group = value;
            }
        }

        public IMessengerBlock Message
        {
            get
            {
                return this.m_message;
            }
            set
            {
                this.m_message = value;
            }
        }

        public SeverityType Severity
        {
            get
            {
                return this.m_severity;
            }
            set
            {
                this.m_severity = value;
            }
        }
    }
}
