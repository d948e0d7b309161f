/*
 * Exposes the command handler and factory that an undoable object uses.
 */
namespace BuildingKernel
{
    public interface IUndoable
    {
        CommandHandler CommandHandler{get;}

        FactoryBase Factory{get;}
    }
}
