/*
 * Supplies the slab-specific objects that the shared framework requests: the mediator, the
 * construction, the document, and the add, delete and field-update commands. Every mediator is
 * given the factory's command handler. A new construction and its mediator are linked to each
 * other in both directions.
 */
using System;
using Global_Classes;
using EC4_Slab.Command;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.EC4_Slab_Application.Construction_Mediator;

namespace EC4_Slab.EC4SlabApp
{
    public class Factory : FactoryBase
    {
        public Factory(IObserver[] list,CommandHandler handler)
            :base(list,handler)
        {
        }

        public override MediatorBase GetNewMediator(ConstructionBase c)
        {
            EC4_Slab_Mediator mdt = new EC4_Slab_Mediator(r_CommandHandler, this);
            mdt.ConstructionReference = c;
            return mdt;
        }

        public override ConstructionBase GetNewConstruction()
        {
            // The mediator is created before the construction exists, so it receives null first
            // and the back-reference is set once the construction has been built.
            Construction c = new Construction(GetNewMediator(null), r_IObserverList);
            c.Mediator.ConstructionReference = c;
            return c;
        }

        public override DocumentBase GetNewDocument()
        {
            // The document takes this factory, so its base class can use it to build the rest of
            // the document.
            return new Document(this);
        }

        public override AddCommandBase GetNewAddCommand(ConstructionBase c, Component added, bool redraw)
        {
            return new AddCommand(c,added,redraw);
        }

        public override DeleteCommandBase GetNewDeleteCommand(ConstructionBase c, bool redraw)
        {
            return new DeleteCommand(c, redraw);
        }

        public override UpdateFieldValueCommandBase GetNewUFWC(object oldVal, object newVal, FieldWithUndo field)
        {
            return new UpdateFieldValueCommand(oldVal,newVal,field);
        }
    }
}
