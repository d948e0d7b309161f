/*
 * Records a node change of a model component and holds the previous and new vectors. Execute and
 * UnExecute themselves only run the dependency hooks and tell the mediator that the component was
 * modified.
 */
using BuildingMath;

namespace BuildingKernel
{
	/// <summary>
	/// Class ComponentNodeChangeCommandBase.
	/// </summary>
	public class ComponentNodeChangeCommandBase: CommandBase
	{
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Component;
        protected Vector r_VectorPrev;
        protected Vector r_VectorNew;
        public ComponentNodeChangeCommandBase(ConstructionBase rConstruction, Vector vector_p, Vector vector_n)
        {
            r_Construction = rConstruction;
            // The target is the construction's selection at the time of creation, so the command
            // must be built while that component is selected.
            r_Component = r_Construction.Selected;
            r_VectorPrev = vector_p;
            r_VectorNew = vector_n;
        }
        public ComponentNodeChangeCommandBase(ConstructionBase rConstruction, Vector vector_p, Vector vector_n, ModelComponent component)
            : this(rConstruction, vector_p, vector_n)
        {
            // Runs after the chained constructor and replaces the selected component with the one
            // given.
            r_Component = component;
        }
       public override bool Execute()
        {
            ExecuteDependenciesBefore();
            r_Construction.Mediator.NotifyModification(r_Component);
            ExecuteDependenciesAfter();
            return true;
        }
        public override bool UnExecute()
        {
            UnExecuteDependenciesBefore();
 	        r_Construction.Mediator.NotifyModification(r_Component);
            UnExecuteDependenciesAfter();
            return true;
        }

    }
}
