/*
 * Combines the model presenter and observer contracts with a Disposed event and NotifyClose.
 */
using System;
using PassiveView;
using PassiveView.Snap;
using BuildingKernel;

namespace SupervisingController.Snap
{
    public interface ISnapPresenter : IModelPresenter, IObserver
    {
        event EventHandler Disposed;
        void NotifyClose();
    }
}
