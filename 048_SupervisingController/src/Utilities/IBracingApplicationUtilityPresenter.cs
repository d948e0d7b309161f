/*
 * Exposes the bracing application utility view and a list of CommandBase objects; the list
 * property has no setter, but an IList includes Add and Remove.
 */
using System.Collections.Generic;
using PassiveView.Utilities;
using PassiveView;
using System.Collections;
using BasicOperations;
using BuildingKernel;
using BuildingApp;
using SupervisingController.WorkSpace;

namespace SupervisingController.Utilities
{
    public interface IBracingApplicationUtilityPresenter
    {
        IBracingApplicationUtilityVco BracingApplicationUtilityView { get; }
        IList<CommandBase> Command_list { get; }

    }
}
