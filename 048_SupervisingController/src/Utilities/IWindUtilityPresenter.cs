/*
 * Exposes the wind utility view and a read-only IList of CommandBase objects, which is the same
 * shape as the bracing application utility presenter.
 */
using System.Collections.Generic;
using PassiveView.Utilities;
using System.Collections;
using BasicOperations;
using BuildingKernel;
using BuildingApp;
using SupervisingController.WorkSpace;
using PassiveView;


namespace SupervisingController.Utilities
{
    public interface IWindUtilityPresenter 
    {
        IWindUtilityVco WindUtilityView { get; }
        IList<CommandBase> Command_list { get; }
    }
}
