/*
 * Immutable event payload carrying a process identifier, an element number and a progress value;
 * the constructor sets all three readonly fields once and the properties only read them back.
 */
using System;

namespace EC4.BaseTypes
{
	/// <summary>
	/// Progress event args include progress related informatio
	/// </summary>
	public class ProgressEventArgs: EventArgs
	{	
		private readonly int m_ProcessID;
		private readonly int m_ElementNumber;
		private readonly double m_Progress;

		public ProgressEventArgs(int inPID, int inElemNum, double InProgress)
		{
			m_ProcessID = inPID;
			m_ElementNumber = inElemNum;
			m_Progress = InProgress;
		}

		public int  ProcessID {get{return m_ProcessID;}}
		public int  ElementNumber {get{return m_ElementNumber;}}
		public double Progress {get{return m_Progress;}}
	}
}
