/*
 * Deletes a component from a construction as an undoable command. The first Execute takes the
 * construction's current selection as its target and keeps it. A redo after an undo therefore
 * deletes that same component, not whatever is selected then. UnExecute selects the kept
 * component's parent and adds the component back under it.
 */
namespace Global_Classes
{
	/// <summary>
	/// Summary description for DeleteCommandBase.
	/// </summary>
	public class DeleteCommandBase : CommandBase
	{
		protected ConstructionBase r_Construction;
		protected Component r_Deleted;
		protected bool m_Redraw;

		public DeleteCommandBase(ConstructionBase rConstruction, bool redraw)
		{
			r_Construction = rConstruction;
			r_Deleted = null;
			m_Redraw = redraw;
		}


		public override bool Execute()
		{
			if (r_Deleted == null)
				r_Deleted = r_Construction.Selected;

			ExecuteDependenciesBefore();

			r_Construction.Select(r_Deleted, m_Redraw);
			r_Construction.DeleteElement(ref r_Deleted);
			r_Construction.Mediator.NotifyRemove();

			ExecuteDependenciesAfter();

			return true;
		}


		public override bool UnExecute()
		{
			UnExecuteDependenciesBefore();

			r_Construction.Select(r_Deleted.Parent, m_Redraw);
			r_Construction.AddElement(r_Deleted, m_Redraw);
			
			UnExecuteDependenciesAfter();

			return true;
		}
	}
}
