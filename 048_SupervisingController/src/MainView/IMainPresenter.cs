/*
 * Declares the main presenter and the database observer contract it builds on. IDBObserver
 * receives notice of a database change, an added object and a removed object, and raises Disposed.
 * IMainPresenter adds three events that pass the requested object in ModelEventArgs, its view and
 * ShowModel.
 */
using System;
using PassiveView;
using PassiveView.Workplane;
using BuildingApp;

namespace SupervisingController.MainView
{
    public delegate void OnAskedPropertiesHandler(object obj, ModelEventArgs args);
    public delegate void OnAskedSnapHandler(object obj, ModelEventArgs args);
    public delegate void OnAskedLoadsHandler(object obj, ModelEventArgs args);
    
    public interface IDBObserver
    {

        void NotifyDBModified();
        void NotifyAdded(Object obj);
        void NotifyRemoved(Object obj);

        event EventHandler Disposed;
    }
    public interface IMainPresenter : IDBObserver
    {
        event OnAskedPropertiesHandler OnAskedProperties;
        event OnAskedSnapHandler OnAskedSnap;
        event OnAskedLoadsHandler OnAskedLoads;

        /// <summary>
        /// Collaborators reach the main presenter only through write-only setters, so they cannot
        /// be read back through this interface.
        /// </summary>
        BasicOperations.IRequestManager RequestManager { set; }

        SupervisingController.WorkSpace.IOperator Operator { set; }

        IGridInfoProvider GridInfoProvider { set; }

        ISectionInfoProvider SectionInfoProvider { set; }

        BasicOperations.Resourcer ResourceMan { set; }

        IMainVco View { get; }

        void ShowModel();
        
    }
}
