/*
 * Exposes a fire data view, a readable and settable FireData source, a write-only resourcer and a
 * Disposed event.
 */
using System;
using BasicOperations;
using BuildingApp.Fire;
using PassiveView.WorkSpace;

namespace SupervisingController.WorkSpace
{
    public interface IFireDataPresenter
    {
        IFireDataVco View { get; }
        FireData Source { set; get; }

        Resourcer ResourceMan { set; }
        event EventHandler Disposed;
    }
}
