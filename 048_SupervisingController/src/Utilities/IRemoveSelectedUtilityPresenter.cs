/*
 * Exposes the remove-selected utility view and a read-only IList of CommandBase objects, which is
 * the same shape as the bracing application and wind utility presenters.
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
    public interface IRemoveSelectedUtilityPresenter
    {
        
    
        /// <summary>
        /// The simple view the presenter is coupled to.
        /// </summary>
        IRemoveSelectedUtilityVco RemoveSelectedUtilityView { get; }
        IList<CommandBase> Command_list { get; }
        
    }
}
