/*
 * Deletes a model component from a construction as an undoable step, and re-adds the same instance
 * on undo.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary description for DeleteCommandBase.
	/// </summary>
	public class DeleteCommandBase : CommandBase
	{
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Deleted;
        protected bool m_Redraw;

        public DeleteCommandBase(ConstructionBase rConstruction, bool redraw)
        {
            r_Construction = rConstruction;
            r_Deleted = null;
            m_Redraw = redraw;
        }
        public DeleteCommandBase(ConstructionBase rConstruction, bool redraw, ModelComponent rDel)
        {
            r_Construction = rConstruction;
            r_Deleted = rDel;
            m_Redraw = redraw;
        }
        public override bool Execute()
        {
            // Without an explicit target, the selection at the first Execute is taken and kept, so
            // a redo deletes the same component even if the selection has moved.
            if(r_Deleted == null)
            {
                r_Deleted = r_Construction.Selected;
            }
            ExecuteDependenciesBefore();
            // The target is selected before it is deleted, and m_Redraw is passed to both calls.
            r_Construction.Select(r_Deleted, m_Redraw);
            r_Construction.DeleteElement(r_Deleted, m_Redraw);
            ExecuteDependenciesAfter();
            return true;
        }
        public override bool UnExecute()
        {
            UnExecuteDependenciesBefore();
            r_Construction.AddElement(r_Deleted, m_Redraw);
            UnExecuteDependenciesAfter();
            return true;
        }
	}
}
