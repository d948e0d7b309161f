/*
 * Supplies the application's concrete objects to the kernel's FactoryBase: the mediator, the
 * construction, the document and the commands for adding, moving, node changes, deleting, renaming
 * and field updates. Add, node-change and delete requests get application command classes, while
 * move, rename and field-update requests get the kernel classes themselves. The mediator and the
 * construction refer to each other, so GetNewConstruction creates the mediator first and links it
 * back afterwards.
 */
using System;

using BuildingApp.Command;
using BuildingStruct;


namespace BuildingApp
{
    #region + class Factory

    public class Factory : BuildingKernel.FactoryBase
    {
        /// <summary>
        /// The observer list and command handler go to the base class; the create methods below
        /// read them back as r_IObserverList and r_CommandHandler.
        /// </summary>
        public Factory(BuildingKernel.IObserver[] list, BuildingKernel.CommandHandler handler)
            : base(list, handler)
        {

        }

        #region override GetNewMediator
        public override BuildingKernel.MediatorBase GetNewMediator(BuildingKernel.ConstructionBase c)
        {
            // Each call builds a new mediator tied to the shared command handler and this factory,
            // then points it at the given construction, which may be null.
            BuildingMediator tm = new BuildingMediator(r_CommandHandler, this);
            tm.ConstructionReference = c;
            return tm;
        }

        #endregion

        #region Construction

        #region override GetNewConstruction

        public override BuildingKernel.ConstructionBase GetNewConstruction()
        {
            // The construction needs its mediator when it is created, but the mediator cannot yet
            // refer to a construction that does not exist. It therefore starts with null and is
            // pointed at c on the next line.
            Construction c = new Construction(GetNewMediator(null), r_IObserverList);
            c.Mediator.ConstructionReference = c;
            return c;
        }

        #endregion

        #endregion

        #region Document

        public override BuildingKernel.DocumentBase GetNewDocument()
        {
            // The new document receives this factory.
            return new BuildingDocument(this);
        }

        #endregion

        #region Commands

        #region AddCommand

        #region override GetNewAddCommand

        public override BuildingKernel.AddCommandBase GetNewAddCommand(BuildingKernel.ConstructionBase c,
            BuildingKernel.ModelComponent added, bool redraw)
        {
            // Add, node-change and delete requests return application-specific command classes
            // instead of kernel types.
            return new AddCommand(c, added, redraw);
        }

        #endregion

        #endregion

        #region MoveComponentCommand
        #region override GetNewMoveComponentCommand

        public override BuildingKernel.MoveComponentCommand GetNewMoveComponentCommand(BuildingKernel.ConstructionBase c,
            BuildingMath.Vector vector)
        {
            return new BuildingKernel.MoveComponentCommand(c, vector);
        }
        #endregion

        #endregion

        #region ComponentNodeChangeCommand

        #region override GetNewComponentNodeChangeCommand

        public override BuildingKernel.ComponentNodeChangeCommandBase GetNewComponentNodeChangeCommand
            (BuildingKernel.ConstructionBase c, BuildingMath.Vector v_prev,
                BuildingMath.Vector v_new)
        {
            return new ComponentNodeChangeCommand(c, v_prev, v_new);
        }

        #endregion

        #endregion

        #region DeleteCommand
        #region override GetNewDeleteCommand

        public override BuildingKernel.DeleteCommandBase GetNewDeleteCommand(BuildingKernel.ConstructionBase c, bool redraw)
        {
            return new DeleteCommand(c, redraw);
        }
        #endregion

        #endregion

        #region RenameCommand
        #region override GetNewRenameCommand

        public override BuildingKernel.RenameCommandBase GetNewRenameCommand(BuildingKernel.ConstructionBase c, BuildingKernel.ModelComponent added,
            string newName, bool redraw)
        {
            // Rename and field-update requests use the kernel base classes directly, with no
            // application subclass.
            return new BuildingKernel.RenameCommandBase(c, added, newName, redraw);
        }
        #endregion

        #endregion

        #region UpdateFieldValueCommand
        #region override GetNewUFVC

        public override BuildingKernel.UpdateFieldValueCommandBase GetNewUFVC
            (object oldVal, object newVal, BuildingKernel.FieldWithUndo field)
        {
            return new BuildingKernel.UpdateFieldValueCommandBase(oldVal, newVal, field);
        }
        #endregion

        #endregion

        #endregion
    }

    #endregion

}
