using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Handles a change of the current section type.
	/// </summary>
	public delegate void SectionTypeChangedEventHandler(object sender, SectionTypeChangedEventArgs e);
}
