/*
 * Supplies the column-specific objects the base framework asks for. These are a mediator, a
 * construction wired to it, a document, and the base add, delete and field-update commands. A
 * construction and its mediator reference each other. GetNewConstruction therefore creates the
 * mediator with a null construction, then sets the link once the construction exists.
 */
using System;

using Global_Classes;
using EC4_Column.Command;

namespace EC4_Column.EC4ColumnApp
{
    public class Factory : FactoryBase
    {
        public Factory(IObserver[] list, CommandHandler handler)
            :base(list,handler)
        {
        }

        public override MediatorBase GetNewMediator(ConstructionBase c)
        {
            // The mediator shares this factory's command handler, so its IsDirty subscription
            // listens to the same handler the commands use.
            MediatorBase m = new EC4_Column.EC4_Column_Application.Construction_Mediator.EC4_Column_Mediator(this.r_CommandHandler, this);

            m.ConstructionReference = c;

            return m;
        }

        public override ConstructionBase GetNewConstruction()
        {
            EC4_Column.Construction_Data_Structure.Construction c =
                new EC4_Column.Construction_Data_Structure.Construction(this.GetNewMediator(null), this.r_IObserverList);

            // Completes the two-way link left null when GetNewMediator(null) was called above.
            c.Mediator.ConstructionReference = c;

            return c;
        }

        public override DocumentBase GetNewDocument()
        {
            return new Document(this);
        }

        public override AddCommandBase GetNewAddCommand(ConstructionBase c, Component added, bool redraw)
        {
            // The plain base command types are used, with no column-specific subclass.
            return new AddCommandBase(c, added, redraw); ;
        }

        public override DeleteCommandBase GetNewDeleteCommand(ConstructionBase c, bool redraw)
        {
            return new DeleteCommandBase(c, redraw); ;
        }

        public override UpdateFieldValueCommandBase GetNewUFWC(object oldVal, object newVal, FieldWithUndo field)
        {
            return new UpdateFieldValueCommandBase(oldVal, newVal, field); ;
        }
    }
}
