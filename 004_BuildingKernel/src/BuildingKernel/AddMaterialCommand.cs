/*
 * Adds a material to a construction as an undoable step, and notifies the mediator only when the
 * construction accepts it.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary description for AddMaterialCommand.
	/// </summary>
	public class AddMaterialCommand : CommandBase
	{
        private ConstructionBase r_Construction;
        private MaterialBase r_Added;
        public AddMaterialCommand(ConstructionBase rConstruction, MaterialBase added)
        {
            r_Construction = rConstruction;
            r_Added = added;
        }
        
        public override bool Execute()
        {
            ExecuteDependenciesBefore();
            // The construction's result is returned, so a rejected add reports failure and
            // CommandHandler.Redo does not advance.
            bool res = r_Construction.AddMaterial(r_Added);
            if(res)
            {
                r_Construction.Mediator.NotifyMaterialAdd(r_Added);
            }
            ExecuteDependenciesAfter();
            return res;
        }
        
        public override bool UnExecute()
        {
            // A material that is still in use is left in place and false is returned, which makes
            // CommandHandler.Undo keep its position.
            if(!r_Construction.CheckIfMaterialIsUsed(r_Added))
            {
                UnExecuteDependenciesBefore();
                r_Construction.RemoveMaterial(r_Added);
                r_Construction.Mediator.NotifyMaterialRemove(r_Added);
                UnExecuteDependenciesAfter();
                return true;
            }
            return false;
        }
	}
}
