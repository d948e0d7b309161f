/*
 * Groups several commands into one undo step. Execute runs them in list order and UnExecute
 * reverses them from last to first, so each undo meets the state its own command left.
 */
using System.Collections;

namespace BuildingKernel
{
	/// <summary>
	/// Summary description for BatchCommand.
	/// </summary>
	public class BatchCommand : CommandBase
	{
        ArrayList m_Commands;
        public BatchCommand(string description, ArrayList inCommands):base(description)
        {
            m_Commands = inCommands;
        }

        public override bool Execute() 
        {
            // Individual results are ignored, and the batch always reports success.
            for(int i = 0; i < m_Commands.Count; i++)
            {
                (((CommandBase)m_Commands[i])).Execute();
            }
            return true;
        }

        public override bool UnExecute() 
        {
            for(int i = m_Commands.Count - 1; i >= 0; i--)
            {
                ((CommandBase)m_Commands[i]).UnExecute();
            }
            return true;
        }
	}
}
