/*
 * Event data pairing a string array with a label, both set once in the constructor; the array is
 * held by reference and not copied.
 */
using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for DrawStringsEventArgs.
	/// </summary>
	public class DrawStringsEventArgs:System.EventArgs
	{          
		private readonly string[] m_Strings;
		private readonly string m_Label;

		public DrawStringsEventArgs(string[] strings, string label)
		{
			m_Strings = strings;
			m_Label = label;
		}

		public string[] Strings
		{
			get { return m_Strings; }
		}

		public string Label
		{
			get { return m_Label; }
		}
	}
}
