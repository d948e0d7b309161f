/*
 * Adds an OnLoadsViewRequested event to the structural presenter contract, as the other beam
 * presenters do.
 */
using System;
using PassiveView;


namespace SupervisingController.ApplicationManagement.Structural
{
    public interface ISteelBeamPresenter : IStructuralPresenter
    {
        event EventHandler OnLoadsViewRequested;
        
    }
}
