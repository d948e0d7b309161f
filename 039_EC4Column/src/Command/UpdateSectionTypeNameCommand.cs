/*
 * Renames a section type as an undoable command and carries the new name through the construction:
 * the sections table key, the type's own ID, and the Section_ID of each column that used the old
 * name. Execute and UnExecute call Do with the two names swapped. Each direction first asks the
 * mediator whether the target name is already taken; if it is, nothing changes and the command
 * returns false.
 */
using System.Collections.Generic;

using EC4_Column.Construction_Data_Structure;

using Global_Classes;
using EC4_Column.Construction_Data_Structure.Composite_Children;

namespace EC4_Column.Command
{
    class UpdateSectionTypeNameCommand : CommandBase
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

            // The ID at construction time is the name that UnExecute restores.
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
            if (!r_Construction.Mediator.CheckIfNameExists(newName))
            {
                // The table is keyed by ID, so the entry is removed under the current ID and
                // re-added under the new one. Changing only the ID would leave the entry filed
                // under the old key.
                r_Construction.Sections.Remove(r_SType.ID);
                r_SType.ID = newName;
                r_Construction.Sections.Add(newName, r_SType);

                Column aColumn = null;
                int nOfChildren = r_Construction.Root.NumberOfChildren;
                for (int i = 0; i < nOfChildren; i++)
                {
                    // Each root child is cast to Column, so the root must hold only columns or the
                    // cast throws.
                    aColumn = (Column)r_Construction.Root[i];
                    if (aColumn.Section_ID == oldName)
                    {
                        // Goes through the property setter, which also flags the column for
                        // update.
                        aColumn.Section_ID = newName;
                    }
                }

                // Listeners are told of the rename only after every reference has been updated.
                r_Construction.Mediator.NotifyRename(oldName, newName, r_SType.GetType());
                return true;
            }

            return false;
        }
    }
}
