using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles the notice sent before a drawing starts.
	/// </summary>
	public delegate void DoBeforeDrawEventHandler(object sender, DoBeforeDrawEventArgs e);
}
