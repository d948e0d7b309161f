/*
 * Renames the construction's active column as an undoable command and keeps a per-column folder
 * beside the working file in step with that name. Execute and UnExecute both run Do with the two
 * names swapped, so undo is the same rename in reverse. Do selects the column, sets its name,
 * moves the folder if one exists, and then notifies the mediator. A rejected name or a failed
 * folder move makes the command return false.
 */
using System.IO;

using Global_Classes;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;

using EC4.BaseTypes;

namespace EC4_Column.Command
{
    class UpdateColumnNameCommand : CommandBase
    {
        private Construction r_Construction;
        private Column r_AffectedColumn;
        private string m_NewName;
        private string m_OldName;

        private string m_WorkingFilePath;
        private string m_WorkingFileName;
        
        public UpdateColumnNameCommand(Construction rConstruction, string newName, string workingFilePath, string workingFileName)
        {
            r_Construction = rConstruction;
            // The target column is fixed when the command is built, so later changes to the active
            // column do not affect Execute or UnExecute.
            r_AffectedColumn = r_Construction.ActiveColumn;
            m_NewName = newName;

            m_WorkingFilePath = workingFilePath;
            m_WorkingFileName = workingFileName;

            // Captured before any change so UnExecute has the name to restore.
            m_OldName = r_AffectedColumn.Name;
        }

        public override bool Execute()
        {
            return Do(m_NewName, m_OldName);
        }

        public override bool UnExecute()
        {
            return Do(m_OldName, m_NewName);
        }

        private bool Do(string newName, string oldName)
        {
            r_Construction.Select(r_AffectedColumn, true);

            // If the column rejects the name, nothing else has changed yet, so returning false
            // here leaves no partial rename behind.
            if (!r_AffectedColumn.HandleNameSet(newName, false))
            {
                return false;
            }
            // Saved so the process's current directory can be restored after the folder lookup,
            // both after a successful move and after a failed one.
            string currentDirectory = Directory.GetCurrentDirectory();

            if (Directory.Exists(m_WorkingFilePath))
            {
                Directory.SetCurrentDirectory(m_WorkingFilePath);
                // Drops the last four characters of the working file name and appends the column
                // name; for a 9-character file name the first 5 characters name the parent folder.
                // When no such folder exists, the move is skipped but the rename still succeeds.
                string pathString = m_WorkingFileName.Substring(0, m_WorkingFileName.Length - 4) + "\\" + oldName;
                string pathString2 = m_WorkingFileName.Substring(0, m_WorkingFileName.Length - 4) + "\\" + newName;

                if (Directory.Exists(pathString))
                {
                    try
                    {
                        // A failed move gives the column back its old name and the command
                        // reports failure.
                        Directory.Move(m_WorkingFilePath + pathString, m_WorkingFilePath + pathString2);
                    }
                    catch (IOException)
                    {
                        Directory.SetCurrentDirectory(currentDirectory);
                        r_AffectedColumn.HandleNameSet(oldName, false);
                        return false;
                    }
                }
                Directory.SetCurrentDirectory(currentDirectory);
            }
           
            // Reached only after the name and any folder move have both succeeded.
            r_Construction.Mediator.NotifyRename(oldName, newName, r_AffectedColumn.GetType());

            return true;
        }
    }
}
