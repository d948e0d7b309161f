/*
 * Event data for FieldWithUndo.Changed, carrying the value before and after a set as read-only
 * fields.
 */
using System;

namespace BuildingKernel
{
	/// <summary>
	/// Summary description for FieldWithUndoChangedEventArgs.
	/// </summary>
	public class FieldWithUndoChangedEventArgs : EventArgs
	{
        public readonly object OldValue;
        public readonly object NewValue;

        public FieldWithUndoChangedEventArgs(object oldVal, object newVal)
        {
            OldValue = oldVal;
            NewValue = newVal;
        }
    }
}
