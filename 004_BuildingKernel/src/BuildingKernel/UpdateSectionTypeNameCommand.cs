/*
 * Renames a section type as an undoable step and updates the construction's section table, its
 * section assignments and the mediator; undo swaps the names.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary description for UpdateSectionTypeNameCommand.
	/// </summary>
	public class UpdateSectionTypeNameCommand :CommandBase
	{
        private ConstructionBase r_Construction;
        private SectionTypeBase r_SType;
        private string m_NewName;
        private string m_OldName;
        public UpdateSectionTypeNameCommand(ConstructionBase rConstruction, SectionTypeBase sType, string newName)
        {
            r_Construction = rConstruction;
            r_SType = sType;
            m_NewName = newName;
            // The current ID is captured as the old name when the command is created.
            m_OldName = r_SType.ID;
        }

        public override bool Execute()
        {
            return Do(m_OldName, m_NewName);
        }

        public override bool UnExecute()
        {
            return Do(m_NewName, m_OldName);
        }

        private bool Do(string oldName, string newName)
        {
            // A name the mediator already knows is refused with false, and nothing changes.
            if(!(r_Construction.Mediator.CheckIfNameExists(newName)))
            {
                // Removing the entry under the old key and re-adding it under the new one keeps
                // the table key equal to the ID.
                r_Construction.Sections.Remove(r_SType.ID);
                r_SType.ID = newName;
                r_Construction.Sections.Add(newName, r_SType);
                r_Construction.UpdateSectionAssignment(oldName, newName);
                r_Construction.Mediator.NotifyRename(oldName, newName, r_SType.GetType());
                return true;
            }
            return false;
        }
	}
}
