using System;
using System.Collections;

namespace Global_Classes
{
	/// <summary>
	/// Summary description for CommandHandler.
	/// </summary>
	public class CommandHandler
	{
		/// <summary>
		/// Static, so the dirty flag is shared by every CommandHandler instance.
		/// </summary>
		protected static bool m_Dirty;

		private bool m_silent = false;

		private System.Collections.ArrayList m_Commands;
		private System.Collections.ArrayList m_TemporaryList;
		private int m_CurrentCommand;
		private int m_MaxNumberOfCommands;

		private System.EventHandler IsDirtyEvent;
		public event System.EventHandler IsDirty
		{
			add { IsDirtyEvent += value; }
			remove { IsDirtyEvent -= value; }
		}

		public virtual bool Dirty
		{
			set
			{
				m_Dirty = value;
				// The event fires only when set to true, never when cleared.
				if( value == true && IsDirtyEvent != null )
					IsDirtyEvent(this, System.EventArgs.Empty);
			}
			get
			{
				return m_Dirty;
			}
		}

		/// <summary>
		/// numCom caps how many committed entries are kept on the undo stack.
		/// </summary>
		public CommandHandler(int numCom)
		{
			m_Commands = new System.Collections.ArrayList();
			m_TemporaryList = new System.Collections.ArrayList();
			m_CurrentCommand = 0;
			m_MaxNumberOfCommands = numCom;
			m_Dirty = false;
		}

		// The command object is added to the temporary list
		public void AddCommand(CommandBase com)
		{
			// Commands are collected here and become one undo step only on Commit.
			m_TemporaryList.Add(com);
		}

		/// <summary>
		/// When true, Commit does not mark the handler dirty.
		/// </summary>
		public bool Silent
		{
			set{m_silent = value;}
		}

		// This is used to commit the batch command operation
		// and load it into the undo stack
		public void Commit()
		{
			// if there were some commands added since the last
			// call to commit, then do I really need to make a batch
			// command, will one command suffice??
			if (m_TemporaryList.Count > 0)
			{
				// This removes the invalid commands from the memory
				if (m_CurrentCommand<m_Commands.Count)
					m_Commands.RemoveRange(m_CurrentCommand,
						m_Commands.Count-m_CurrentCommand);

				// if there are more commands created since the last update
				// then make the batch command
				// and add it to the commands list
				if (m_TemporaryList.Count>1)
				{	
					// The temporary list itself is handed over, which is why a new list is created
					// below rather than clearing it.
					m_Commands.Add(new BatchCommand(null,m_TemporaryList));
				}
				// but create only new commands, if they are not tribial
				// this is irrelevant, since LINE command is NOT recorded as such
				// and the LINE command never results in a batch command with 1 item
				else
					m_Commands.Add(m_TemporaryList[0]);

				// move the cursor past the last entry
				// it will always point at the first free (not yet used) entry
				m_CurrentCommand++;

				// create new temporary list
				// clear the old one!
				m_TemporaryList = new System.Collections.ArrayList();

				// this prevents the list from growing too big
				// on execution of the command, the memory is deallocated
				// should remove element zero
				if (m_CurrentCommand>m_MaxNumberOfCommands)
				{
					// Drops the oldest entry; e.g. with numCom 3, the fourth commit removes the
					// first and the cursor stays at 3.
					m_Commands.RemoveAt(0);
					// move the cursor to point at the last command
					m_CurrentCommand--;
				}

				// show that there are changes
				if(!m_silent)
					Dirty=true;
			}
		}
		
		public void Undo()
		{
			if ((m_CurrentCommand>0) && (m_CurrentCommand<=m_Commands.Count))
			{
				// undo the operations in reverse order
				m_CurrentCommand--;
				((CommandBase)m_Commands[m_CurrentCommand]).UnExecute();
			}
			else
			// no more undo operations possible.
			{}
		}
		public void Redo()
		{
			if ((m_CurrentCommand>=0) && (m_CurrentCommand<m_Commands.Count))
			{
				// perform the operations in normal order
				((CommandBase)m_Commands[m_CurrentCommand]).Execute();
				// Cursor always points at the first entry not currently applied; Undo and Redo
				// move it by one.
				m_CurrentCommand++;
			}
			else
			// no more redo operations possible.
			{}
		}

		public void Clear()
		{
			m_Commands.Clear();
			m_TemporaryList.Clear();
			// The dirty flag is left unchanged.
			m_CurrentCommand = 0;
		}
	}
}
