/*
 * Keeps the licence and program details in static fields, filled by the setters. Every exception
 * built through one of the public constructors copies the current values into its Data dictionary.
 * Setters called later affect only exceptions created after them.
 */
using System;
using System.Runtime.Serialization;

namespace PriveVex.ExceptionManagement
{
	/// <summary>
	/// Base of the application's exceptions. The licence and program details set once at start
	/// (WorkFlowManagerBase.pConfigureExceptions) are attached to every exception made after.
	/// </summary>
	[Serializable]
	public class BaseApplicationException : ApplicationException
	{
		/// <summary>
		/// These fields are shared by all instances and all threads, and they stay null until their
		/// setter is called.
		/// </summary>
		private static string s_customerName, s_email, s_emailErrors, s_programName, s_programDisplayName, s_serialNumber, s_version;

		public static string ProgramDisplayName { get { return s_programDisplayName; } }

		public static void SetCustomerName(string value) { s_customerName = value; }
		public static void SetEmail(string value) { s_email = value; }
		public static void SetEmailErrors(string value) { s_emailErrors = value; }
		public static void SetProgramName(string value) { s_programName = value; }
		public static void SetProgramDisplayName(string value) { s_programDisplayName = value; }
		public static void SetSerialNumber(string value) { s_serialNumber = value; }
		public static void SetVersion(string value) { s_version = value; }

		public BaseApplicationException() : base() { Attach(); }

		public BaseApplicationException(string message) : base(message) { Attach(); }

		public BaseApplicationException(string message, Exception inner) : base(message, inner) { Attach(); }

		/// <summary>
		/// Attach is not called on deserialization, so the Data entries come from the serialized
		/// exception rather than from the current static values.
		/// </summary>
		protected BaseApplicationException(SerializationInfo info, StreamingContext context) : base(info, context) { }

		private void Attach()
		{
			// A detail that was never set is stored under its key as null.
			Data["CustomerName"] = s_customerName;
			Data["Email"] = s_email;
			Data["EmailErrors"] = s_emailErrors;
			Data["ProgramName"] = s_programName;
			Data["ProgramDisplayName"] = s_programDisplayName;
			Data["SerialNumber"] = s_serialNumber;
			Data["Version"] = s_version;
		}
	}
}
