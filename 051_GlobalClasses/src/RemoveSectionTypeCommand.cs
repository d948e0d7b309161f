namespace Global_Classes
{
	/// <summary>
	/// Summary description for RemoveSectionTypeCommand.
	/// </summary>
	public class RemoveSectionTypeCommand : CommandBase
	{
		private ConstructionBase r_Construction;

		// The delete is removed so its attributes can be used to restore it.
		private SectionTypeBase r_Removed;

		
		public RemoveSectionTypeCommand(ConstructionBase rConstruction, SectionTypeBase removed)
		{
			r_Construction = rConstruction;
			r_Removed = removed;
		}

		public override bool Execute()
		{			
			// A section type still in use is not removed, and Execute returns false.
			if (!r_Construction.CheckIfSectionTypeIsUsed(r_Removed))
			{
				ExecuteDependenciesBefore();

				r_Construction.RemoveSectionType(r_Removed);

				ExecuteDependenciesAfter();
				return true;
			}

			return false;
		}
		
		public override bool UnExecute()
		{
			bool bRet = false;
			UnExecuteDependenciesBefore();
			
			// Undo reports whatever AddSectionType returns.
			bRet = r_Construction.AddSectionType(r_Removed);
			
			UnExecuteDependenciesAfter();

			return bRet;
		}
	}
}
