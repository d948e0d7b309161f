/*
 * Builds a log entry from the event id, message, category and priority and passes it to the
 * library Logger; null or empty messages are not logged.
 */
using System;

namespace PriveVex.Common.Logging
{
	public class LoggingHelper
	{
		public LoggingHelper()
		{
		}

		public void Write(int eventId, String message, String category, int priority)
		{
			if (string.IsNullOrEmpty(message))
			{
				return;
			}

			PriveVex.EnterpriseLibrary.Logging.LogEntry _entry = new PriveVex.EnterpriseLibrary.Logging.LogEntry();

			_entry.EventId = eventId;
			_entry.Message = message;
			_entry.Category = category;
			_entry.Priority = priority;

			PriveVex.EnterpriseLibrary.Logging.Logger.Write(_entry);
		}
	}
}
