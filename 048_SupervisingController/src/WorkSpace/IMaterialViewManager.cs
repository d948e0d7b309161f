/*
 * Declares a Dirty flag, a settable MaterialBase data source, a GenerateView method that returns
 * an untyped object, a write-only resourcer and a Disposed event.
 */
using System;
using PassiveView.WorkSpace;
using BuildingKernel;
using BasicOperations;

namespace SupervisingController.WorkSpace
{
    public interface IMaterialViewManager
    {
        bool Dirty { get; }
        MaterialBase DataSource { get; set; }
        Object GenerateView();
        Resourcer Res { set; }
        event EventHandler Disposed;
    }
}
