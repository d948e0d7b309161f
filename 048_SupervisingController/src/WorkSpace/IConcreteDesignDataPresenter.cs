/*
 * Exposes a concrete design data view, a readable and settable ConcreteDesignData source, a
 * write-only resourcer and a Disposed event.
 */
using System;
using BasicOperations;
using BuildingApp.ConcreteDesign;
using PassiveView.WorkSpace;

namespace SupervisingController.WorkSpace
{
    public interface IConcreteDesignDataPresenter
    {
        IConcreteDesignDataVco View { get; }
        ConcreteDesignData Source { set; get; }

        Resourcer ResourceMan { set; }
        event EventHandler Disposed;
    }
}
