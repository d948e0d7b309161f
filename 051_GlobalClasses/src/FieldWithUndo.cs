/*
 * Holds one value of an undoable component and routes undoable changes through commands. Assigning
 * Value stores the value directly and raises Changed with the old and new values. SetNewValue
 * first compares the new value with the stored one. If they differ, it asks the host's factory for
 * an update command, executes it (which assigns Value and so raises Changed) and queues it on the
 * host's command handler for the next commit.
 */
using System;
using System.Collections;

namespace Global_Classes
{
	#region Undoable field
	public class FieldWithUndoChangedEventArgs: System.EventArgs
	{
		public readonly object OldValue;
		public readonly object NewValue;
		
		public FieldWithUndoChangedEventArgs(object oldVal, object newVal)
		{
			OldValue = oldVal;
			NewValue = newVal;
		}
	}

	public class FieldWithUndo
	{
		private FieldWithUndoChangedEventHandler ChangedEvent;

		public event FieldWithUndoChangedEventHandler Changed
		{
			add{ ChangedEvent += value; }
			remove{ ChangedEvent -= value; }
		}

		private object m_Value;
		private IUndoable m_Host;

		public IUndoable Host
		{
			get{ return m_Host; }
		}

		public object Value
		{
			get{ return m_Value; }

			// This is without undo i think
			set
			{
					object oldVal = m_Value;
					m_Value = value;
				
				if(ChangedEvent != null)
				{
					FieldWithUndoChangedEventArgs e = new FieldWithUndoChangedEventArgs(oldVal, m_Value);
					ChangedEvent(this, e);
				}
			}
		}

		public FieldWithUndo(IUndoable host)
		{
			m_Host = host;
		}

		// This is with undo i think
		public void SetNewValue(object val)
		{
			bool equal = false;

			// compare arrays in a special way
			if(val.GetType().IsArray)
			{
				// Arrays are compared element by element with Equals: a new {1,2} against a stored
				// {1,2} counts as equal and makes no command, while lengths 2 and 3 never match.
				equal = true;

				// Create 2 array lists and compare them
				int length = ((Array)val).Length;

				Array vals = ((Array)val);
				Array mvls = ((Array)m_Value);

				ArrayList al = new ArrayList();
				ArrayList ml = new ArrayList();

				foreach(object o in vals)
					al.Add(o);

				foreach(object o in mvls)
					ml.Add(o);

				// Arrays of different lengths are never equal; elements are compared only when the
				// lengths match.
				equal = (ml.Count == length);
				for(int i=0; equal && i<length; i++)
				{
					object objA = al[i];
					object objM = ml[i];
					if(!objA.Equals(objM))
					{
						equal = false;
						break;
					}
				}
			}
			else
			{
				
				// Both val and the stored value must be non-null, since GetType and Equals are
				// called on them.
				equal = m_Value.Equals(val);
			}

			if(!equal)
			{
				UpdateFieldValueCommandBase com = m_Host.Factory.GetNewUFWC(m_Value, val, this);
				com.Execute();
				m_Host.CommandHandler.AddCommand(com);
			}
		}
	}
	#endregion
}
