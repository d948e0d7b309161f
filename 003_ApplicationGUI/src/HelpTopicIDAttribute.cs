using System;

namespace ApplicationGUI
{
	/// <summary>
	/// Associates a help topic ID with a specific UI element or logical object in order to
	/// associate context sensitive help with that element.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class HelpTopicIDAttribute : Attribute
	{
        /// <summary>
        /// Holds the topic ID; it stays null until a TopicID named argument supplies it.
        /// </summary>
        private string _topicID;

        /// <summary>
        /// Settable so that usage can name it, e.g. [HelpTopicID(TopicID = "...")], since the
        /// constructor takes no arguments.
        /// </summary>
        public string TopicID
        {
            get { return _topicID; }
            set { _topicID = value; }
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="HelpTopicIDAttribute"/> class.
		/// </summary>
		public HelpTopicIDAttribute()
		{
			
		}
	}
}
