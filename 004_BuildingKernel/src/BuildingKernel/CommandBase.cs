namespace BuildingKernel
{
	/// <summary>
	/// Base class for a command.
	/// To create a new type of command inherit this class and add any additional data that the command will perform.
	/// The Execute method should be overwritten to do all that needs to be done for that action. In the simplest form
	/// it would be just modyfying the state of the Building by adding or deleting a building component etc.
	/// The UnExecute method is a reverse of the Execute method or anything that can return the system to the state before
	/// this command was executed.
	/// </summary>
	public abstract class CommandBase
	{
        private string m_description;

        public string Description
        {
            get{return m_description;}
            set{m_description = value;}
        }

        /// <summary>
        /// Commands stored in CommandHandler get their description from Commit, which overwrites
        /// this value.
        /// </summary>
        public CommandBase(string description)
        {
            m_description = description;
        }

        public CommandBase()
        {
            m_description = "";
        }

        /// <summary>
        /// Returning false tells CommandHandler not to move its undo/redo position.
        /// </summary>
        public abstract bool Execute();
        public abstract bool UnExecute();

        /// <summary>
        /// Hooks run around the main action so subclasses can add linked edits; the Undo hooks are
        /// the mirror pair.
        /// </summary>
        protected virtual void ExecuteDependenciesBefore()
        {
        }
        protected virtual void ExecuteDependenciesAfter()
        {
        }

        protected virtual void UnExecuteDependenciesBefore()
        {
        }
        protected virtual void UnExecuteDependenciesAfter()
        {
        }
    }
}
