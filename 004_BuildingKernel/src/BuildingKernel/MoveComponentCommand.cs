/*
 * Moves a model component by a fixed vector as an undoable step, and notifies the mediator after
 * each move.
 */
using BuildingMath;

namespace BuildingKernel
{
	/// <summary>
	/// Summary description for MoveComponentCommand.
	/// </summary>
    public class MoveComponentCommand : CommandBase
    {
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Component;
        protected Vector r_Vector;
        public MoveComponentCommand(ConstructionBase rConstruction, Vector vector)
        {
            r_Construction = rConstruction;
            r_Vector = vector;
            // Defaults to the construction's selection at the time of creation; the three-argument
            // overload replaces it afterwards.
            r_Component = r_Construction.Selected;
        }
        public MoveComponentCommand(ConstructionBase rConstruction, Vector vector, ModelComponent component)
            : this(rConstruction, vector)
        {
            r_Component = component;
        }

        public override bool Execute()
        {
            // With no component the command reports failure, so CommandHandler leaves its position
            // unchanged.
            if (r_Component == null)
            {
                return false;
            }
            ExecuteDependenciesBefore();
            ((IMovable)r_Component).Move(r_Vector);
            r_Construction.Mediator.NotifyMove(r_Component);
            ExecuteDependenciesAfter();
            return true;
        }
        public override bool UnExecute()
        {
            if (r_Component == null)
            {
                return false;
            }
            UnExecuteDependenciesBefore();
            ((IMovable)r_Component).Move(new Vector(-r_Vector.X, -r_Vector.Y, -r_Vector.Z));
            r_Construction.Mediator.NotifyMove(r_Component);
            UnExecuteDependenciesAfter();
            return true;

        }
	}
}
