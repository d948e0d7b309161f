/*
 * Keeps the undo/redo history of commands. Callers queue commands that are already applied with
 * AddCommand, then Commit turns the queue into one history entry and discards any redo tail; a
 * queue of more than one becomes a BatchCommand. m_CurrentCommand marks the boundary: entries
 * below it can be undone, and entries at or above it can be redone. Undo, Redo, Commit and
 * ClearCommands report the next undo and redo command through the two handler fields.
 */
using System;
using System.Collections;

namespace BuildingKernel
{
    /// <summary>
    /// Carries the command that is now next in line for undo or redo; null means none is available.
    /// </summary>
    public class NextAvailableCommandChangedArgs : EventArgs
    {
        public CommandBase command;
        public NextAvailableCommandChangedArgs(CommandBase command)
        {
            this.command = command;
        }
    }

    /// <summary>
    /// Summary description for CommandHandler.
    /// </summary>
    public class CommandHandler
	{
        public event EventHandler IsDirty;

        /// <summary>
        /// Setting true raises IsDirty when it has subscribers, and setting false raises nothing.
        /// The backing field is static, so all handlers share one dirty state.
        /// </summary>
        public virtual bool Dirty
        {
            get
            {
                return m_Dirty;
            }
            set
            {
                m_Dirty = value;
                if (value == true && IsDirty != null)
                {
                    IsDirty(this, EventArgs.Empty);
                }
            }
        }


        private ArrayList m_Commands;
        /// <summary>
        /// Commands queued since the last Commit. Commit hands this list to a BatchCommand and then
        /// starts a new one, so later clears do not touch the batch.
        /// </summary>
        private ArrayList m_TemporaryList;
        /// <summary>
        /// Count of entries that are done, from 0 to m_Commands.Count.
        /// </summary>
        private int m_CurrentCommand;
        private int m_MaxNumberOfCommands;
        protected static bool m_Dirty;
		
        /// <summary>
        /// numCom caps how many entries are kept. Resetting the static dirty flag here also clears
        /// it for every other handler.
        /// </summary>
        public CommandHandler(int numCom)
        {
            m_Commands = new ArrayList();
            m_TemporaryList = new ArrayList();
            m_CurrentCommand = 0;
            m_MaxNumberOfCommands = numCom;
            m_Dirty = false;
        }

        public void AddCommand(CommandBase com)
        {
            m_TemporaryList.Add(com);
        }

        public void ResetList()
        {
            m_TemporaryList.Clear();
        }

        public void Commit(string description)
        {
            // Commit executes nothing, because queued commands are expected to be applied already.
            if(m_TemporaryList.Count > 0)
            {
                // A new entry made after some undos drops the undone entries, so they can no
                // longer be redone.
                if(m_CurrentCommand < m_Commands.Count)
                {
                    m_Commands.RemoveRange(m_CurrentCommand, m_Commands.Count - m_CurrentCommand);
                }

                if(m_TemporaryList.Count > 1)
                {
                    m_Commands.Add(new BatchCommand(description, m_TemporaryList));
                }
                else
                {
                    m_Commands.Add(m_TemporaryList[0]);
                    ((CommandBase)(m_TemporaryList[0])).Description = description;
                }
                
                m_CurrentCommand++;
                m_TemporaryList = new ArrayList();
                // Drops the oldest entry once the cap is passed. With a cap of 3 and three
                // entries, a fourth commit makes the count 4, index 0 is removed and the count
                // returns to 3.
                if(m_CurrentCommand > m_MaxNumberOfCommands)
                {
                    m_Commands.RemoveAt(0);
                    m_CurrentCommand--;
                }

                if (NextAvailableCommandForUndoChanged != null)
                {
                    NextAvailableCommandForUndoChanged(this,
                        new NextAvailableCommandChangedArgs((CommandBase)m_Commands[m_CurrentCommand - 1]));
                }

                if (NextAvailableCommandForRedoChanged != null)
                {
                    NextAvailableCommandForRedoChanged(this, new NextAvailableCommandChangedArgs(null));
                }
                Dirty = true;
            }
        }
 
        /// <summary>
        /// A command whose UnExecute returns false stays done, and no events are raised.
        /// </summary>
        public void Undo()
        {
            if(m_CurrentCommand > 0 && m_CurrentCommand <= m_Commands.Count)
            {
                if (((CommandBase)m_Commands[m_CurrentCommand - 1]).UnExecute() == false)
                    return;
                m_CurrentCommand--;

                if (NextAvailableCommandForRedoChanged != null)
                {
                    NextAvailableCommandForRedoChanged(this,
                        new NextAvailableCommandChangedArgs((CommandBase)m_Commands[m_CurrentCommand]));
                }

                if (NextAvailableCommandForUndoChanged != null)
                {
                    CommandBase nextCommand = null;
                    if (m_CurrentCommand > 0)
                        nextCommand = (CommandBase)m_Commands[m_CurrentCommand - 1];

                    NextAvailableCommandForUndoChanged(this,
                        new NextAvailableCommandChangedArgs(nextCommand));
                }
            }
        }

        /// <summary>
        /// The undo event names the command just redone before the position moves past it; a failed
        /// Execute leaves everything unchanged.
        /// </summary>
        public void Redo()
        {
            if(m_CurrentCommand >= 0 && m_CurrentCommand < m_Commands.Count)
            {
                if (((CommandBase)m_Commands[m_CurrentCommand]).Execute() == false)
                    return;

                if (NextAvailableCommandForUndoChanged != null)
                {
                    NextAvailableCommandForUndoChanged(this,
                          new NextAvailableCommandChangedArgs((CommandBase)m_Commands[m_CurrentCommand]));
                }

                if (NextAvailableCommandForRedoChanged != null)
                {
                    CommandBase nextCommand = null;
                    if (m_CurrentCommand + 1 < m_Commands.Count)
                        nextCommand = (CommandBase)m_Commands[m_CurrentCommand + 1];

                    NextAvailableCommandForRedoChanged(this, new NextAvailableCommandChangedArgs(nextCommand));
                }
                m_CurrentCommand++;

            }
        }

        /// <summary>
        /// Empties the history and the queue and reports that nothing is available. Dirty is left
        /// as it is.
        /// </summary>
        public void ClearCommands()
        {
            m_Commands.Clear();
            m_TemporaryList.Clear();
            m_CurrentCommand = 0;

            if (NextAvailableCommandForRedoChanged != null)
            {
                NextAvailableCommandForRedoChanged(this, new NextAvailableCommandChangedArgs(null));
            }

            if (NextAvailableCommandForUndoChanged != null)
            {
                NextAvailableCommandForUndoChanged(this, new NextAvailableCommandChangedArgs(null));
            }
        }

        public NextAvailableCommandForUndoChangedHandler NextAvailableCommandForUndoChanged;
        public NextAvailableCommandForRedoChangedHandler NextAvailableCommandForRedoChanged;
	}
}
