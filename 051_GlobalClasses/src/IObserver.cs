/*
 * Callback contract for objects told about additions, removals, changes, selection, opening and
 * renames. NotifyRename passes both names and the type of the renamed object.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace Global_Classes
{
	#region	interface IObserver
	/// <summary>
	/// IObserver interface
	/// </summary>
	public interface IObserver
	{
		void NotifyAdded();
		void NotifyRemoved();
		void NotifyModified();
		void NotifySelected( object selected, bool redraw );
		void NotifyOpen();
		void NotifyRename (string oldName, string newName, Type typeOfObject);
	}
#endregion
}
