/*
 * Removes a material from a construction as an undoable step, the reverse of AddMaterialCommand.
 */
namespace BuildingKernel
{
	/// <summary>
	/// Summary description for RemoveMaterialCommand.
	/// </summary>
	public class RemoveMaterialCommand : CommandBase
	{
        private ConstructionBase r_Construction;
        private MaterialBase r_Removed;
        
        public RemoveMaterialCommand(ConstructionBase rConstruction, MaterialBase removed)
        {
            r_Construction = rConstruction;
            r_Removed = removed;
        }
        public override bool Execute()
        {
            // A material that is still in use is not removed and false is returned, so
            // CommandHandler.Redo does not advance. The check runs before the hooks, so the hooks
            // run only on success.
            if(!r_Construction.CheckIfMaterialIsUsed(r_Removed))
            {
                ExecuteDependenciesBefore();
                r_Construction.RemoveMaterial(r_Removed);
                r_Construction.Mediator.NotifyMaterialRemove(r_Removed);
                ExecuteDependenciesAfter();
                return true;
            }
            return false;
        }
        
        public override bool UnExecute()
        {
            UnExecuteDependenciesBefore();
            // Undo reports the construction's add result and notifies the mediator only when the
            // add succeeds.
            bool res = r_Construction.AddMaterial(r_Removed);
            if(res)
            {
                r_Construction.Mediator.NotifyMaterialAdd(r_Removed);
            }
            UnExecuteDependenciesAfter();
            return res;
        }
	}
}
