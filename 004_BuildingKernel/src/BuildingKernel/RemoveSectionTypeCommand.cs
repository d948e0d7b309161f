/*
 * Removes a section type from a construction as an undoable step, the mirror of
 * AddSectionTypeCommand.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary description for RemoveSectionTypeCommand.
	/// </summary>
	public class RemoveSectionTypeCommand : CommandBase
	{
        private ConstructionBase r_Construction;
        private SectionTypeBase r_Removed;
        
        public RemoveSectionTypeCommand(ConstructionBase rConstruction, SectionTypeBase removed)
        {
            r_Construction = rConstruction;
            r_Removed = removed;
        }
        public override bool Execute()
        {
            // A section type that is still in use stays and false is returned, so
            // CommandHandler.Redo keeps its position. The hooks run only when the removal goes
            // ahead.
            if(!r_Construction.CheckIfSectionTypeIsUsed(r_Removed))
            {
                ExecuteDependenciesBefore();
                r_Construction.RemoveSectionType(r_Removed);
                r_Construction.Mediator.NotifySectionRemove(r_Removed);
                ExecuteDependenciesAfter();
                return true;
            }
            return false;
        }
        
        public override bool UnExecute()
        {
            UnExecuteDependenciesBefore();
            // Undo passes back the construction's add result and tells the mediator only when that
            // add succeeds.
            bool res = r_Construction.AddSectionType(r_Removed);
            if(res)
            {
                r_Construction.Mediator.NotifySectionAdd(r_Removed);
            }
            UnExecuteDependenciesAfter();
            return res;
        }
	}
}
