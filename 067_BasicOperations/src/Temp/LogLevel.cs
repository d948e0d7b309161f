using System.Diagnostics;

namespace Temp
{
	/// <summary>
	/// The levels a Log writes at. Log casts them straight to TraceEventType, so each value is the
	/// TraceEventType of the same name.
	/// </summary>
	public enum LogLevel
	{
		Critical = TraceEventType.Critical,
		Error = TraceEventType.Error,
		Warning = TraceEventType.Warning,
		Information = TraceEventType.Information,
		Verbose = TraceEventType.Verbose
	}
}
