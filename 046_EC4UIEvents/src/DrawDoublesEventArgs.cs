/*
 * Event data pairing an array of doubles with a label, both set once in the constructor; the array
 * is kept by reference, not copied.
 */
using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for DrawDoublesEventArgs.
	/// </summary>
	public class DrawDoublesEventArgs:System.EventArgs
	{          
		private readonly double[] m_Doubles;
		private readonly string m_Label;

		public DrawDoublesEventArgs(double[] doubles, string label)
		{
			m_Doubles = doubles;
			m_Label = label;
		}

		public double[] Doubles
		{
			get { return m_Doubles; }
		}

		public string Label
		{
			get { return m_Label; }
		}
	}
}
