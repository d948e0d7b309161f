using System.Diagnostics;

namespace PriveVex.EnterpriseLibrary.Logging
{
	/// <summary>
	/// Writes log entries to the trace listeners of the application (the
	/// system.diagnostics section of its configuration file chooses where they go).
	/// </summary>
	public static class Logger
	{
		public static void Write(LogEntry entry)
		{
			Trace.WriteLine(entry.ToString(), entry.Category);
			Trace.Flush();
		}
	}
}
