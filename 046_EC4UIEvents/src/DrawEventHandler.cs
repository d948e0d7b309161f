using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a request to draw a series of points (EC4_UIWorkspaceBase.DrawEvent, DrawClassAreaEvent).
	/// </summary>
	public delegate void DrawEventHandler(object sender, DrawEventArgs e);
}
