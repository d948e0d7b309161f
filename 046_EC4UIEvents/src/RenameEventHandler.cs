using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles the renaming of a document object.
	/// </summary>
	public delegate void RenameEventHandler(object sender, RenameEventArgs e);
}
