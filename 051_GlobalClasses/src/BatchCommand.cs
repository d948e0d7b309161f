using System;
using System.Collections;

namespace Global_Classes
{
	/// <summary>
	/// This class is used to handle all the forward and backward executions of batch commands.
	/// </summary>
	public class BatchCommand :  CommandBase
	{
		// The stuff we have to push our way down in the tree here.
		private ArrayList m_Commands;

		/// <summary>
		/// The first argument is not used.
		/// </summary>
		public BatchCommand(object bull, ArrayList inCommands)
		{
			m_Commands = inCommands;
		}

		public override bool Execute()
		{
			// Commands run in insertion order and undo in reverse, so later commands can rely on
			// earlier ones.
			for (int i = 0; i < (m_Commands.Count); i++)
				((CommandBase)m_Commands[i]).Execute();

			return true;
		}

		public override bool UnExecute()
		{
			for (int i = (m_Commands.Count) - 1; i >= 0; i--)
				((CommandBase)m_Commands[i]).UnExecute();
			
			return true;
		}
	}
}
