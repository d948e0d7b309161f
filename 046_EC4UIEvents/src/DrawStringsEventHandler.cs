using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a request to show a row of strings in a grid.
	/// </summary>
	public delegate void DrawStringsEventHandler(object sender, DrawStringsEventArgs e);
}
