/*
 * Holds one log message whose timestamp is taken from the local clock when the entry is created;
 * ToString puts every field on one line, with the time first, then the category in brackets.
 */
using System;

namespace PriveVex.EnterpriseLibrary.Logging
{
	/// <summary>
	/// One message handed to Logger.Write (LoggingHelper.Write).
	/// </summary>
	public class LogEntry
	{
		public int EventId;
		public string Message;
		public string Category;
		public int Priority;
		public DateTime TimeStamp = DateTime.Now;

		public override string ToString()
		{
			return string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] #{2} (priority {3}): {4}", TimeStamp, Category, EventId, Priority, Message);
		}
	}
}
