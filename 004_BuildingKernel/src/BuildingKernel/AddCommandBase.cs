/*
 * Adds a model component to a construction as an undoable step and removes it again on undo.
 * Execute either has the construction create a new element or re-adds a given one, with the
 * dependency hooks around it. UnExecute deletes that same instance and moves the selection to its
 * parent.
 */
namespace BuildingKernel
{
	/// <summary>
	/// The base class for an adding command.
	/// </summary>
	public class AddCommandBase : CommandBase
	{
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Added;
        private bool m_Redraw;

        public AddCommandBase(ConstructionBase rConstruction, ModelComponent added, bool redraw)
        {
            r_Construction = rConstruction;
            r_Added = added;
            m_Redraw = redraw;
        }

        public override bool Execute()
        {
            ExecuteDependenciesBefore();
            // With no element given, the one the construction creates is kept, so a later redo
            // re-adds that instance instead of creating another.
            if(r_Added == null)
            {
                r_Added = r_Construction.AddElement(null, m_Redraw);
            }
            else
            {
                r_Construction.AddElement(r_Added, m_Redraw);
            }
            ExecuteDependenciesAfter();
            return true;
        }

        public override bool UnExecute()
        {
            if(r_Added != null)
            {
                UnExecuteDependenciesBefore();
                r_Construction.Select(r_Added, m_Redraw);
                r_Construction.DeleteElement(r_Added, m_Redraw);
                r_Construction.Select(r_Added.Parent, m_Redraw);
                UnExecuteDependenciesAfter();
                return true;
            }
            return false;
        }
	}
}
