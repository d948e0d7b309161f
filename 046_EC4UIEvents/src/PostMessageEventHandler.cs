using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a message posted to the task list.
	/// </summary>
	public delegate void PostMessageEventHandler(object sender, PostMessageEventArgs e);
}
