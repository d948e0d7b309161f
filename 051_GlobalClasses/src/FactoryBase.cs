/*
 * Abstract source of the documents, constructions, mediators and commands used by ApplicationBase.
 * It keeps the observer array and command handler given at creation, and GetObserverList returns
 * that same array every time, so successive documents share one set of observers.
 */
using System;

namespace Global_Classes
{
    public abstract class FactoryBase
    {
        protected CommandHandler r_CommandHandler;

        protected IObserver[] r_IObserverList;

        public FactoryBase(IObserver[] list, CommandHandler handler)
        {
            r_CommandHandler = handler;
            r_IObserverList = list;
        }    

        public abstract MediatorBase GetNewMediator(ConstructionBase c);

        public virtual IObserver[] GetObserverList()
        {
            return r_IObserverList;
        }
        
        public abstract DocumentBase GetNewDocument();

        public abstract ConstructionBase GetNewConstruction();

        public abstract AddCommandBase GetNewAddCommand(ConstructionBase c, Component added, bool redraw);

        public abstract DeleteCommandBase GetNewDeleteCommand(ConstructionBase c, bool redraw);    
	
		public abstract UpdateFieldValueCommandBase GetNewUFWC(Object oldVal, Object newVal, FieldWithUndo field);
    }
}
