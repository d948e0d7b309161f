/*
 * Exposes a general info view, a settable BuildingDocument, UpdateQuakeStatus and a Disposed
 * event.
 */
using System;
using BuildingApp;
using PassiveView.WorkSpace;

namespace SupervisingController.WorkSpace
{
    public interface IGeneralInfoPresenter
    {
        IGeneralInfoVco View { get; }
        BuildingDocument Document { get; set; }
        
        void UpdateQuakeStatus();

        event EventHandler Disposed;
    }
}
