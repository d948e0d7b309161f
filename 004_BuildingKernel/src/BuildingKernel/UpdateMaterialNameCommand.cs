/*
 * Renames a material as an undoable step and keeps the construction's material table, its material
 * assignments and the mediator in step; undo swaps the names.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary description for UpdateMaterialNameCommand.
	/// </summary>
	public class UpdateMaterialNameCommand :CommandBase
	{
        private ConstructionBase r_Construction;
        private MaterialBase r_SType;
        private string m_NewName;
        private string m_OldName;
        public UpdateMaterialNameCommand(ConstructionBase rConstruction, MaterialBase sType, string newName)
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
            if(newName == "")
                return false;
            // A name the mediator already knows is refused with false, just as an empty name is
            // refused above.
            if(!(r_Construction.Mediator.CheckIfNameExists(newName)))
            {
                // The entry is removed under its current key and re-added under the new one, so
                // the table key keeps matching the ID.
                r_Construction.Materials.Remove(r_SType.ID);
                r_SType.ID = newName;
                r_Construction.Materials.Add(newName, r_SType);
                r_Construction.UpdateMaterialAssignment(oldName, newName);
                r_Construction.Mediator.NotifyRename(oldName, newName, r_SType.GetType());
                return true;
            }
            return false;
        }
	}
}
