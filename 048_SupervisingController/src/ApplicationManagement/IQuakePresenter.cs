/*
 * Combines the three quake data presenter interfaces with a settable QuakeData source, a read-only
 * Dirty flag, a resourcer setter, and Disposed and NeedsUpdate events.
 */
using System;
using PassiveView;
using BuildingApp;
using BasicOperations;
using BuildingApp.Quake;

namespace SupervisingController.ApplicationManagement
{
    public interface IQuakePresenter : IQuakeDataEAK2003Presenter, IQuakeDataPresenter, IQuakeDataEC8Presenter
    {
        event EventHandler Disposed;
        event EventHandler NeedsUpdate;

        Resourcer ResourceMan { set; }
        
        QuakeData Source { set; get; }
        bool Dirty { get; }
    }
}
