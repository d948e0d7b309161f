using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles the renaming of a loading case.
	/// </summary>
	public delegate void LCRenamedEventHandler(object sender, LCRenamedEventArgs e);
}
