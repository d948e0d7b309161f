/*
 * Wraps a System.Diagnostics TraceSource named after a type, a namespace, an assembly or a given
 * string, and writes messages to it by level. Every level method goes through Write, which checks
 * the level against the five in _logLevels and casts it to the TraceEventType with the same
 * numeric value. Performance and PushLogicalOperation return disposables. The first logs the
 * elapsed time at Information level when disposed, and the second stops the logical operation it
 * started on the trace correlation manager.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Globalization;

namespace Temp
{
	public sealed class Log
	{
		public static Log CreateForType(Type type)
		{
			ArgumentHelper.AssertNotNull(type, "type");
			return new Log(type.FullName);
		}

		public static Log CreateForNamespace(Type type)
		{
			ArgumentHelper.AssertNotNull(type, "type");
			return new Log(type.Namespace);
		}

		public static Log CreateForAssembly(Type type)
		{
			ArgumentHelper.AssertNotNull(type, "type");
			return CreateForAssembly(type.Assembly);
		}

		public static Log CreateForAssembly(Assembly assembly)
		{
			ArgumentHelper.AssertNotNull(assembly, "assembly");
			return new Log(assembly.GetName().Name);
		}

		public static Log CreateNamed(string name)
		{
			ArgumentHelper.AssertNotNull(name, "name");
			return new Log(name);
		}

		private Log(string name)
		{
			// A TraceSource takes its switch level and listeners from application configuration
			// under this name.
			_traceSource = new TraceSource(name);
		}

		internal TraceSource TraceSource
		{
			get { return _traceSource; }
		}

		public string Name
		{
			get { return _traceSource.Name; }
		}

		public bool IsVerboseEnabled
		{
			get { return _traceSource.Switch.ShouldTrace(TraceEventType.Verbose); }
		}

		public bool IsInformationEnabled
		{
			get { return _traceSource.Switch.ShouldTrace(TraceEventType.Information); }
		}

		public bool IsWarningEnabled
		{
			get { return _traceSource.Switch.ShouldTrace(TraceEventType.Warning); }
		}

		public bool IsErrorEnabled
		{
			get { return _traceSource.Switch.ShouldTrace(TraceEventType.Error); }
		}

		/// <summary>
		/// Compiled out unless DEBUG is defined, and even then it only checks its arguments and
		/// writes nothing.
		/// </summary>
		[Conditional("DEBUG")]
		public void Debug(string message)
		{
			ArgumentHelper.AssertNotNull(message, "message");
		}

		[Conditional("DEBUG")]
		public void Debug(string format, params object[] args)
		{
			ArgumentHelper.AssertNotNull(format, "format");
			ArgumentHelper.AssertNotNull(args, "args");
		}

		public void Verbose(string message)
		{
			Write(LogLevel.Verbose, message);
		}

		public void Verbose(string format, params object[] args)
		{
			Write(LogLevel.Verbose, format, args);
		}

		public void Information(string message)
		{
			Write(LogLevel.Information, message);
		}

		public void Information(string format, params object[] args)
		{
			Write(LogLevel.Information, format, args);
		}

		public void Warning(string message)
		{
			Write(LogLevel.Warning, message);
		}

		public void Warning(string format, params object[] args)
		{
			Write(LogLevel.Warning, format, args);
		}

		public void Error(string message)
		{
			Write(LogLevel.Error, message);
		}

		public void Error(string format, params object[] args)
		{
			Write(LogLevel.Error, format, args);
		}

		public void Exception(Exception ex)
		{
			Exception(LogLevel.Error, ex);
		}

		public void Exception(LogLevel level, Exception ex)
		{
			ArgumentHelper.AssertNotNull(ex, "ex");
			ArgumentHelper.AssertEnumMember(level);

			StringBuilder sb = new StringBuilder();
			// Walks the InnerException chain, writing type, message and stack trace for each
			// exception. An exception with one inner gives two blocks separated by the INNER
			// EXCEPTION marker, all sent as a single message.
			while (ex != null)
			{
				sb.Append(ex.GetType().FullName).Append(" : ").AppendLine(ex.Message);
				sb.AppendLine(ex.StackTrace);
				ex = ex.InnerException;
				if (ex != null)
				{
					sb.AppendLine("--- INNER EXCEPTION ---");
				}
			}

			Write(level, sb.ToString());
		}

		public IDisposable Performance(string message)
		{
			ArgumentHelper.AssertNotNullOrEmpty(message, "message", true);
			return new PerformanceLogger(this, message);
		}

		public IDisposable Performance(string format, params object[] args)
		{
			ArgumentHelper.AssertNotNull(format, "format");
			ArgumentHelper.AssertNotNull(args, "args");
			// Formatted with the invariant culture, so numbers in args come out the same whatever
			// the current culture.
			return Performance(string.Format(CultureInfo.InvariantCulture, format, args));
		}

		public bool ShouldWrite(LogLevel level)
		{
			ArgumentHelper.AssertEnumMember(level, _logLevels);
			// Only asks the switch and writes nothing, so callers can skip building costly
			// messages.
			return _traceSource.Switch.ShouldTrace((TraceEventType) level);
		}

		public void Write(LogLevel level, string message)
		{
			ArgumentHelper.AssertEnumMember(level, _logLevels);
			ArgumentHelper.AssertNotNull(message, "message");
			_traceSource.TraceEvent((TraceEventType) level, 0, message);
		}

		public void Write(LogLevel level, string format, params object[] args)
		{
			ArgumentHelper.AssertEnumMember(level, _logLevels);
			ArgumentHelper.AssertNotNull(format, "format");
			ArgumentHelper.AssertNotNull(args, "args");
			_traceSource.TraceEvent((TraceEventType) level, 0, format, args);
		}

		public IDisposable PushLogicalOperation(string operationName)
		{
			ArgumentHelper.AssertNotNullOrEmpty(operationName, "operationName", true);
			// Pushes onto the correlation manager's logical operation stack; disposing the
			// returned object pops it.
			Trace.CorrelationManager.StartLogicalOperation(operationName);
			return new LogicalOperationClosure( );
		}

		public IDisposable PushLogicalOperation(string format, params object[] args)
		{
			ArgumentHelper.AssertNotNull(format, "format");
			ArgumentHelper.AssertNotNull(args, "args");
			return PushLogicalOperation(string.Format(CultureInfo.InvariantCulture, format, args));
		}

		public void PopLogicalOperation()
		{
			// Pops whatever operation is on top, so calling this and also disposing the closure
			// from one push pops two operations.
			Trace.CorrelationManager.StopLogicalOperation();
		}

		private static readonly LogLevel[] _logLevels = new LogLevel[] 
        { 
            LogLevel.Critical, 
            LogLevel.Error, 
            LogLevel.Information, 
            LogLevel.Verbose, 
            LogLevel.Warning 
        };

        private sealed class LogicalOperationClosure : IDisposable
        {
            public void Dispose()
            {
                // _disposed makes repeated Dispose calls pop only once.
                if (!_disposed)
                {
                    _disposed = true;
                    Trace.CorrelationManager.StopLogicalOperation();
                }
            }

            private bool _disposed;
        }

		private sealed class PerformanceLogger : IDisposable
		{
			public PerformanceLogger(Log log, string message)
			{
				_log = log;
				_message = message;
				// Timing starts at construction, so the measured work belongs inside a using block
				// around the returned object.
				_stopwatch = Stopwatch.StartNew();
			}

			public void Dispose()
			{
				if (!_disposed)
				{
					_stopwatch.Stop();
					_disposed = true;
					// Logs once at Information level; 1.5 seconds shows as 00:00:01.5000000 and
					// 1500ms.
					_log.Information("'{0}' took {1} to execute ({2}ms)", _message, _stopwatch.Elapsed, _stopwatch.ElapsedMilliseconds);
				}
			}

			private Log _log;
			private string _message;
			private Stopwatch _stopwatch;
			private bool _disposed;
		}

		private readonly TraceSource _traceSource;
	}
}
