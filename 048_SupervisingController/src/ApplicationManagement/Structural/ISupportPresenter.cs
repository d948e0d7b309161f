/*
 * Declares the same members as the loads presenter contract: model presenter and observer,
 * NotifyClose, a read-only request manager and a Disposed event.
 */
using System;
using PassiveView;
using BuildingApp;
using BuildingKernel;
using BasicOperations;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface ISupportPresenter : IModelPresenter, IObserver
    {
        void NotifyClose();
        IRequestManager RequestManager { get; }
        event EventHandler Disposed;
        
    }
}
