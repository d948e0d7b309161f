/*
 * Event data holding an old and a new name, fixed at construction in public readonly fields.
 */
using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for LCRenamedEventArgs.
	/// </summary>
	public class LCRenamedEventArgs:System.EventArgs
	{
		public readonly string OldName;
		public readonly string NewName;

		public LCRenamedEventArgs(string oldName, string newName)
		{
			OldName = oldName;
			NewName = newName;
		}
	}
}
