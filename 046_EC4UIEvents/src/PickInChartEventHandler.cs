using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a mouse pick at a point of a chart.
	/// </summary>
	public delegate void PickInChartEventHandler(object sender, PickInChartEventArgs e);
}
