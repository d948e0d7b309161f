/*
 * Declares the grid presenter: an observer that exposes its request manager and grid view, takes a
 * grid info provider and resourcer, and raises Disposed.
 */
using System;
using BasicOperations;
using BuildingApp;
using PassiveView.ApplicationManagement.Grid;
using BuildingKernel;

namespace SupervisingController.ApplicationManagement.Grid
{
    public interface IGridPresenter : IObserver
    {
        IRequestManager RequestManager { get; }

        IGridInfoProvider GridInfoProvider { get; set; }
        IGridVCO View { get; }
        event EventHandler Disposed;

        Resourcer ResourceMan { set; }
    }
}
