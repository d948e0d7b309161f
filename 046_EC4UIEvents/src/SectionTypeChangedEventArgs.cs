using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for SectionTypeChangedEventArgs.
	/// </summary>
	public class SectionTypeChangedEventArgs : System.EventArgs
	{
		public readonly string m_SectionTypeID;
		
		public SectionTypeChangedEventArgs(string id) { m_SectionTypeID = id; }
	}
}
