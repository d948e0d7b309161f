using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a request to draw the limits of the support reactions; the points come in a DrawEventArgs.
	/// </summary>
	public delegate void DrawReactionsLimitsEventHandler(object sender, DrawEventArgs e);
}
