using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for PickInChartEventArgs.
	/// </summary>
	public class PickInChartEventArgs : System.EventArgs
	{
		public readonly double X;
		public readonly double Y;

		public PickInChartEventArgs(double x, double y)
		{
			X = x;
			Y = y;
		}
	}
}
