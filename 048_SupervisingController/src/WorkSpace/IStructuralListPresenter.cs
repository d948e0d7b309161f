/*
 * Declares an observer that exposes a structural list view and takes an informer and a resourcer
 * through write-only setters. It raises Disposed and OnAskedProperties, which passes the requested
 * object in ModelEventArgs.
 */
using System;

using System.Windows.Forms;
using PassiveView.WorkSpace;
using PassiveView.Workplane;
using BuildingApp;
using BuildingKernel;
using BasicOperations;
using SupervisingController.MainView;

namespace SupervisingController.WorkSpace
{
    public interface IStructuralListPresenter : IObserver
    {
        
        IStructuralListVco View { get; }
        Informer Informer { set; }
        Resourcer ResourceMan { set; }
        event EventHandler Disposed;
        event OnAskedPropertiesHandler OnAskedProperties;

    }
}
