/*
 * Abstract source of everything that depends on the concrete application: documents,
 * constructions, mediators and undoable commands. It also keeps the observer array and command
 * handler it was created with. Because GetObserverList returns that same array every time, all
 * documents set through the application report to the same observers.
 */
using System;

namespace BuildingKernel
{
    /// <summary>
    /// define all relevant factory methods here
    /// </summary>
    public abstract class FactoryBase
    {
        protected IObserver[] r_IObserverList = null;
        protected CommandHandler r_CommandHandler;
        
        public abstract MediatorBase GetNewMediator(ConstructionBase c);
        public abstract DocumentBase GetNewDocument();
        public abstract ConstructionBase GetNewConstruction();
        
        public abstract AddCommandBase GetNewAddCommand(ConstructionBase c, ModelComponent added, bool redraw);
        public abstract RenameCommandBase GetNewRenameCommand(ConstructionBase c, ModelComponent added, string newName, bool redraw);
        public abstract MoveComponentCommand GetNewMoveComponentCommand(ConstructionBase c, BuildingMath.Vector vector);
        public abstract ComponentNodeChangeCommandBase GetNewComponentNodeChangeCommand(ConstructionBase c, BuildingMath.Vector v_prev, BuildingMath.Vector v_new);
        public abstract DeleteCommandBase GetNewDeleteCommand(ConstructionBase c, bool redraw);
        public abstract UpdateFieldValueCommandBase GetNewUFVC(object oldVal, object newVal, FieldWithUndo field);

        public FactoryBase(IObserver[] list, CommandHandler handler)
        {
            r_CommandHandler = handler;
            r_IObserverList = list;
        }
        public virtual IObserver[] GetObserverList()
        {
            return r_IObserverList;
        }
    }
}
