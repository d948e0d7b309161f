/*
 * Combines the model presenter and observer contracts with NotifyClose, a read-only request
 * manager and a Disposed event.
 */
using System;
using BuildingApp;
using BasicOperations;
using BuildingKernel;


namespace SupervisingController.ApplicationManagement.Structural
{
    public interface ILoadsPresenter : IModelPresenter, IObserver
    {
        void NotifyClose();
        IRequestManager RequestManager { get; }
        event EventHandler Disposed;
    }
}
