/*
 * Event data for one message: severity, recommendation, URL, text and name, all stored unchanged
 * from the constructor in public readonly fields that handlers read directly.
 */
using System;
using PriveVex.Common.Messenger;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for PostMessageEventArgs.
	/// </summary>
	public class PostMessageEventArgs:System.EventArgs
	{
		public readonly SeverityType Severity;
		public readonly string Recommendation;
		public readonly string Url;
		public readonly string Text;
		public readonly string Name;

		public PostMessageEventArgs(SeverityType severity, string recommendation, string url, string text, string name)
		{
			Recommendation = recommendation;
			Url = url;
			Text = text;
			Name = name;
			Severity = severity;
		}
	}
}
