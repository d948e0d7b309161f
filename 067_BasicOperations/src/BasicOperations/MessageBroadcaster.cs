/*
 * Sends log messages to subscribers of a static event and appends them, prefixed by kind, to a log
 * file. The file is the path set through Log or, while that is empty, the path from
 * ConfigurationAdapter.LogFile.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace BasicOperations
{
	public class MessageBroadCastedEventArgs : EventArgs
	{
		public string msg;
		public MESSAGE_TYPE type ;
		public MessageBroadCastedEventArgs(string message, MESSAGE_TYPE type)
		{
			msg = message;
			this.type = type;
		}
	}
	public static class MessageBroadcaster
	{
		public static MessageBroadCastedEventHandler OnMessageBroadcasted;
		static string log = "" ;
		private static string GetOutFile()
		{
			string logFile = ConfigurationAdapter.LogFile;
			if (log == "")
				return logFile ;
			else
				return log ;
		}
		public static string Log 
		{
			set {log = value;}
		}
		public static void AddMessage(string str, MESSAGE_TYPE type)
		{
			if(str == null)
				return;
			if (OnMessageBroadcasted != null)
			{
				// Handlers run before the write and outside the try, so a handler exception skips
				// logging; the sender is always null.
				OnMessageBroadcasted(null,new MessageBroadCastedEventArgs(str,type));
			}
			FileStream fs = null;
			try
			{
				// Open file for Write operation
				fs = new FileStream(GetOutFile(),FileMode.Append);
				if (fs != null)
				{
					StreamWriter streamWriter = new StreamWriter(fs);
					// Types other than ERROR or WARNING log as info; a WARNING message x becomes
					// the line warning: x.
					string str2Log = "info: ";
					if (type == MESSAGE_TYPE.ERROR)
						str2Log = "error: ";
					else if (type == MESSAGE_TYPE.WARNING)
						str2Log = "warning: ";
					str2Log = str2Log + str;
					streamWriter.WriteLine(str2Log);
					streamWriter.Flush() ;
					streamWriter.Close() ;
					fs.Close();
				}
			}
			catch(Exception)
			{
				// File errors are swallowed; the message has still reached subscribers.
				if(fs!=null) fs.Close();
			}
		}
	}
}
