using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Xml;

namespace PriveVex.ExceptionManagement
{
	/// <summary>
	/// Publishes exceptions to the application's error log: an XML file in the temporary folder
	/// whose root element is named by the "Exceptions" resource (the format SmtpMailHelper
	/// attaches to error reports), plus one trace log entry per exception.
	/// </summary>
	public sealed class ExceptionManager
	{
		private const string LOG_FILENAME = "Errors.xml";

		private static readonly ResourceManager s_resources = new ResourceManager(typeof(ExceptionManager).Namespace + ".ExceptionManagerText", typeof(ExceptionManager).Assembly);

		private ExceptionManager()
		{
		}

		/// <summary>The ExceptionManagerText resource table.</summary>
		public static ResourceManager Resources
		{
			get { return s_resources; }
		}

		/// <summary>Full name of the XML error log.</summary>
		public static string LogFileName
		{
			get { return Path.Combine(Path.GetTempPath(), LOG_FILENAME); }
		}

		/// <summary>
		/// Appends the exception, with its Data entries and its inner exceptions, to the error
		/// log and writes a log entry for it. A failure to write the log is traced, never thrown.
		/// </summary>
		public static void Publish(Exception exception)
		{
			try
			{
				XmlDocument xmldoc = new XmlDocument();
				string logFile = LogFileName;
				if (File.Exists(logFile))
				{
					xmldoc.Load(logFile);
				}
				else
				{
					xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "UTF-8", "yes"));
					xmldoc.AppendChild(xmldoc.CreateElement(Resources.GetString("Exceptions")));
				}
				XmlElement info = xmldoc.CreateElement("ExceptionInformation");
				info.SetAttribute("TimeStamp", DateTime.Now.ToString("s"));
				info.SetAttribute("MachineName", Environment.MachineName);
				AppendException(info, exception);
				xmldoc.DocumentElement.AppendChild(info);
				xmldoc.Save(logFile);
			}
			catch (Exception ex)
			{
				Trace.WriteLine("The error log could not be written: " + ex.Message, "Exceptions");
			}
			Trace.WriteLine(exception.ToString(), "Exceptions");
		}

		private static void AppendException(XmlElement parent, Exception exception)
		{
			XmlDocument xmldoc = parent.OwnerDocument;
			XmlElement node = xmldoc.CreateElement("Exception");
			node.SetAttribute("ExceptionType", exception.GetType().FullName);
			node.SetAttribute("Message", exception.Message);
			node.SetAttribute("Source", exception.Source ?? string.Empty);
			foreach (DictionaryEntry entry in exception.Data)
			{
				XmlElement data = xmldoc.CreateElement("AdditionalInformationProperty");
				data.SetAttribute("Name", Convert.ToString(entry.Key));
				data.SetAttribute("Value", Convert.ToString(entry.Value));
				node.AppendChild(data);
			}
			XmlElement trace = xmldoc.CreateElement("StackTrace");
			trace.InnerText = exception.StackTrace ?? string.Empty;
			node.AppendChild(trace);
			parent.AppendChild(node);
			if (exception.InnerException != null)
			{
				AppendException(node, exception.InnerException);
			}
		}
	}
}
