/*
 * Base for the structural presenter interfaces: a model presenter and observer with NotifyClose, a
 * request manager, settable section and material info providers, and Disposed.
 */
using System;
using PassiveView;
using BuildingApp;
using BuildingKernel;
using BasicOperations;
namespace SupervisingController
{
    public interface IStructuralPresenter : IModelPresenter, IObserver
    {
        void NotifyClose();
        IRequestManager RequestManager { get; }

        ISectionInfoProvider SectionInfoProvider { get; set; }

        IMaterialInfoProvider MaterialInfoProvider { get; set; }
        event EventHandler Disposed;
        
    }
}
