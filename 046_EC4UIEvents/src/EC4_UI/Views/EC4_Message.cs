using System;
using PriveVex.Common.Messenger;

namespace EC4_UI.Views
{
	/// <summary>
	/// A message of the composite programs for the task list (MessengerBroadcast.AddMessage).
	/// </summary>
	public class EC4_Message : IMessengerBlock
	{
		private SeverityType m_Severity;
		private string m_Url;
		private string m_Recommendation;
		private string m_Text;
		private string m_Name;

		public EC4_Message(SeverityType severity, string url, string recommendation, string text, string name)
		{
			m_Severity = severity;
			m_Url = url;
			m_Recommendation = recommendation;
			m_Text = text;
			m_Name = name;
		}

		public string Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}

		public string Recommendation
		{
			get { return m_Recommendation; }
			set { m_Recommendation = value; }
		}

		public string Url
		{
			get { return m_Url; }
			set { m_Url = value; }
		}

		public SeverityType Severity
		{
			get { return m_Severity; }
		}

		/// <summary>
		/// Title of the message (the last constructor argument, e.g. "File open error").
		/// </summary>
		public string Name
		{
			get { return m_Name; }
		}
	}
}
