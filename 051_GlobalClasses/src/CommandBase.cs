namespace Global_Classes
{
	/// <summary>
	/// Summary description for CommandBase.
	/// </summary>
	public abstract class CommandBase
	{
		protected CommandBase()
		{
		}

		/// <summary>
		/// Returns whether the action took effect; CommandHandler and BatchCommand ignore the
		/// result.
		/// </summary>
		public abstract bool Execute();
		public abstract bool UnExecute();

		// These methods should be overridden if any sorting dependency is present.
		protected virtual void ExecuteDependenciesBefore(){}
		/// <summary>
		/// Hooks run around the main action so subclasses can keep dependent data in step.
		/// </summary>
		protected virtual void ExecuteDependenciesAfter(){}
		
		// This method should be overridden if any sorting dependency is present.
		protected virtual void UnExecuteDependenciesBefore(){}
		protected virtual void UnExecuteDependenciesAfter(){}
	}
}
