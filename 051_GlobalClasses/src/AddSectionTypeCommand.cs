/*
 * Wraps adding a section type to a construction as an undoable command: Execute adds the held
 * section type between the dependency hooks and returns the construction's result.
 */
namespace Global_Classes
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
			bool bRet = false;
			ExecuteDependenciesBefore();

			bRet = r_Construction.AddSectionType(r_Added);
			
			ExecuteDependenciesAfter();

			return bRet;
		}
		
		public override bool UnExecute()
		{
			UnExecuteDependenciesBefore();
			
			// UnExecute removes the section type whether or not the add succeeded, and reports
			// true.
			r_Construction.RemoveSectionType(r_Added);
			
			UnExecuteDependenciesAfter();

			return true;
		}
	}
}
