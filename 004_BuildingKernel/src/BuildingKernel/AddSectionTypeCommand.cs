/*
 * Adds a section type to a construction as an undoable step, and notifies the mediator only when
 * the construction accepts it.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary description for AddSectionTypeCommand.
	/// </summary>
	public class AddSectionTypeCommand : CommandBase
	{
        private ConstructionBase r_Construction;
        private SectionTypeBase r_Added;
        public AddSectionTypeCommand(ConstructionBase rConstruction, SectionTypeBase added)
        {
            r_Construction = rConstruction;
            r_Added = added;
        }
        
        public override bool Execute()
        {
            ExecuteDependenciesBefore();
            // The construction's result is passed back, so a refused add reports failure and
            // CommandHandler.Redo stays where it is.
            bool res = r_Construction.AddSectionType(r_Added);
            if(res)
            {
                r_Construction.Mediator.NotifySectionAdd(r_Added);
            }
            ExecuteDependenciesAfter();
            return res;
        }
        
        public override bool UnExecute()
        {
            // A section type that is still in use is not removed and false is returned, so
            // CommandHandler.Undo does not move back.
            if(!r_Construction.CheckIfSectionTypeIsUsed(r_Added))
            {
                UnExecuteDependenciesBefore();
                r_Construction.RemoveSectionType(r_Added);
                r_Construction.Mediator.NotifySectionRemove(r_Added);
                UnExecuteDependenciesAfter();
                return true;
            }
            return false;
        }
	}
}
