using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a table made ready to be bound to a view.
	/// </summary>
	public delegate void BindingDataTableEventHandler(object sender, BindingDataTableEventArgs e);
}
