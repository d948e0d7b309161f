/*
 * Renames a model component as an undoable step; undo renames it back by swapping the two names.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary description for RenameCommandBase.
	/// </summary>
	public class RenameCommandBase : CommandBase
	{
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Renamed;
        private bool m_Redraw;

         private string m_newName;
        private string m_oldName; 

        public RenameCommandBase(ConstructionBase rConstruction, ModelComponent added, string newName, bool redraw)
        {
            r_Construction = rConstruction;
            r_Renamed = added;
            m_Redraw = redraw;
            m_newName = newName;
            // The old name is taken when the command is built, so the command must be built before
            // the name changes.
            m_oldName = added.Name;
            
        }

        
        public override bool Execute()
        {
            ExecuteDependenciesBefore();
            bool res = Do(m_oldName, m_newName);
            ExecuteDependenciesAfter();
            return res;
        }

        public override bool UnExecute()
        {
            UnExecuteDependenciesBefore();
            bool res = Do(m_newName, m_oldName);
            UnExecuteDependenciesAfter();
            return res;
        }

        /// <summary>
        /// HandleNameSet rejects an empty name or one the mediator already knows, and then nothing
        /// is notified. On success the mediator hears of the rename only when m_Redraw is set.
        /// </summary>
        private bool Do(string oldName, string newName)
        {
            if (!r_Renamed.HandleNameSet(newName))
            {
                return false;
            }

            if (m_Redraw)
            r_Construction.Mediator.NotifyRename(oldName, newName, r_Renamed.GetType());
            return true;
        }
	}
}
