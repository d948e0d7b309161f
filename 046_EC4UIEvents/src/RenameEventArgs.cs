/*
 * Event data for a rename: the old name, the new name and the Type of the renamed object, each set
 * once in the constructor.
 */
using System;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for RenameEventArgs.
	/// </summary>
	public class RenameEventArgs:System.EventArgs
	{
        public readonly Type TypeOfObject;
		public readonly string OldName;
		public readonly string NewName;

		public RenameEventArgs(string oldname, string newname, Type typeOfObject)
		{
			OldName = oldname;
			NewName = newname;
            TypeOfObject = typeOfObject;
		}
	}
}
