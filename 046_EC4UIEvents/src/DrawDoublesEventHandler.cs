using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a request to show a row of numbers in a grid.
	/// </summary>
	public delegate void DrawDoublesEventHandler(object sender, DrawDoublesEventArgs e);
}
