/*
 * Adds an OnLoadsViewRequested event to the structural presenter contract, as the concrete column
 * presenter does.
 */
using System;
using PassiveView;
using BuildingKernel;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface ISteelColumnPresenter : IStructuralPresenter
    {
        event EventHandler OnLoadsViewRequested;
    }
}
