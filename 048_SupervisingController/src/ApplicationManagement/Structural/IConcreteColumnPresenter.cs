/*
 * Adds a write-only Informer setter and an OnLoadsViewRequested event to the structural presenter
 * contract.
 */
using System;
using PassiveView;
using BuildingApp;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface IConcreteColumnPresenter : IStructuralPresenter
    {
        Informer Informer { set; }

        event EventHandler OnLoadsViewRequested;
    }
}
