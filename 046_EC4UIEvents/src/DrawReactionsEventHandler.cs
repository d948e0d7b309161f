using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a request to draw support reactions; the points come in a DrawEventArgs.
	/// </summary>
	public delegate void DrawReactionsEventHandler(object sender, DrawEventArgs e);
}
