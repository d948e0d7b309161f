/*
 * Keeps one list of open presenters and fans model events out to them. Presenters join through the
 * Append overloads, which also hook each presenter's Disposed event so that it drops out of the
 * list when disposed. Notify calls route by event kind: grid changes make main presenters redraw
 * the model, non-model items such as materials and section types reach IDBObserver presenters, and
 * every IObserver presenter then receives the event itself. The Close methods walk the list by
 * index and step back after each close, because closing a presenter shrinks the list beneath the
 * loop.
 */
using System;
using System.Collections.Generic;
using SupervisingController.Results;
using SupervisingController.Snap;
using SupervisingController;
using SupervisingController.WorkSpace;
using SupervisingController.ApplicationManagement;
using BuildingKernel;
using SupervisingController.ApplicationManagement.Structural;
using SupervisingController.ApplicationManagement.Grid;
using SupervisingController.MainView;
using BuildingGrid;

namespace CyteRen.Classes
{
    class PresenterManager : IObserver
    {
        /// <summary>
        /// Mixed list of presenters; each entry is tested with is against the observer and
        /// presenter interfaces, so one entry can serve several roles.
        /// </summary>
        List<Object> m_presenterList;
        public PresenterManager()
        {
            m_presenterList = new List<object>();
        }
        
        #region IObserver Members

        public void NotifyAdded(object component)
        {
            // Adding a grid makes every main presenter redraw the model before the general
            // notification below.
            if (component is Grid)
            {
                foreach (Object presenter in m_presenterList)
                {
                    if (presenter is IMainPresenter)
                    {
                        IMainPresenter mview = presenter as IMainPresenter;
                        mview.ShowModel();
                    }
                }
            }
            else if (!(component is ModelComponent))
            {//UnAddCommand and others add database components
                // An indexed loop, unlike foreach, does not throw if the list changes while a
                // presenter handles the call.
                for (int i = 0; i < m_presenterList.Count; i++)
                {
                    Object presenter = m_presenterList[i];
                    if (presenter is IDBObserver)
                    {
                        (presenter as IDBObserver).NotifyAdded(component);
                    }
                }
            }
            {
                // This block is not an else branch: it runs for every component, so a presenter
                // that is also a main presenter or database observer can receive a second call for
                // the same add.
                for (int i = 0; i < m_presenterList.Count; i++)
                {
                    Object presenter = m_presenterList[i];
                    if (presenter is IObserver)
                    {
                        (presenter as IObserver).NotifyAdded(component);
                    }
                }
            }
        }

        public void NotifyRemoved(object component)
        {
            if (component is Grid)
            {
                foreach (Object presenter in m_presenterList)
                {
                    if (presenter is IMainPresenter)
                    {
                        IMainPresenter mview = presenter as IMainPresenter;
                        mview.ShowModel();
                    }
                }
            }
            else if (!(component is ModelComponent))
            {
                // Unlike NotifyAdded, removal reaches database observers only for section types
                // and materials; other non-model objects skip this step.
                bool dbTypes = component is SectionTypeBase || component is MaterialBase;
                if (dbTypes)
                    for (int i = 0; i < m_presenterList.Count; i++)
                    {
                        Object presenter = m_presenterList[i];
                        if (presenter is IDBObserver)
                        {
                            (presenter as IDBObserver).NotifyRemoved(component);
                        }
                    }
            }
            {
                for (int i = 0; i < m_presenterList.Count; i++)
                {
                    Object presenter = m_presenterList[i];
                    if (presenter is IObserver)
                    {
                        (presenter as IObserver).NotifyRemoved(component);
                    }
                }
            }
        }

        /// <summary>
        /// Modifications and moves are passed to every IObserver without filtering by component
        /// type.
        /// </summary>
        public void NotifyModified(object obj)
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                Object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyModified(obj);
                }
            }
        }

        public void NotifyMove(object component)
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                Object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyMove(component);
                }
            }
        }

        public void NotifySelected(Object selected, bool redraw)
        {
            // A null selection is dropped and no presenter is told. This loop uses foreach, so the
            // list must not change while presenters handle the selection.
            if (selected != null)
            {
                foreach (Object presenter in m_presenterList)
                {
                    if (presenter is IObserver)
                    {
                        IObserver observer = presenter as IObserver;

                        observer.NotifySelected(selected, redraw);
                    }
                }
            }
        }

        public void NotifyOpen()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                Object presenter = m_presenterList[i];
                if (presenter is IObserver)
                {
                    (presenter as IObserver).NotifyOpen();
                }
            }
        }

        #endregion

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            // IsAssignableFrom also matches subclasses of Grid, so renaming any grid type redraws
            // the main presenters.
            if (typeof(Grid).IsAssignableFrom(typeOfObject))
            {
                foreach (Object presenter in m_presenterList)
                {
                    if (presenter is IMainPresenter)
                    {
                        IMainPresenter mview = presenter as IMainPresenter;
                        mview.ShowModel();
                    }
                }
            }
            {
                for (int i = 0; i < m_presenterList.Count; i++)
                {
                    Object presenter = m_presenterList[i];
                    if (presenter is IObserver)
                    {
                        (presenter as IObserver).NotifyRename(oldName, newName, typeOfObject);
                    }
                }

                // After the per-presenter rename, renaming a material or section type also
                // triggers a database refresh, so database observers get NotifyDBModified in
                // addition to NotifyRename.
                if (typeof(MaterialBase).IsAssignableFrom(typeOfObject) || typeof(SectionTypeBase).IsAssignableFrom(typeOfObject))
                    NotifyDataBasePresenters();
            }
        }

        #region Append
        /// <summary>
        /// Each Append subscribes OnObserverDisposed before adding, so the presenter leaves the
        /// list when it raises Disposed. Appending the same presenter twice adds two entries and
        /// two handlers.
        /// </summary>
        internal void Append(IChecksResultsPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }

        internal void Append(ISnapPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(IStructuralPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        /// <summary>
        /// The manager must also implement IDBObserver, whose Disposed event is the one hooked
        /// here; the same holds for the material manager below.
        /// </summary>
        internal void Append(ISectionManager presenter)
        {
            (presenter as IDBObserver).Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(ISupportPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        /// <summary>
        /// The main presenter must implement IDBObserver; the direct cast throws
        /// InvalidCastException otherwise.
        /// </summary>
        internal void Append(IMainPresenter presenter)
        {
            ((IDBObserver)presenter).Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(IStructuralListPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(ILoadsPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(IMaterialManager presenter)
        {
            (presenter as IDBObserver).Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(IGridPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(IGeneralInfoPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(IQuakePresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(IFireDataPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        internal void Append(IConcreteDesignDataPresenter presenter)
        {
            presenter.Disposed += OnObserverDisposed;
            m_presenterList.Add(presenter);
        }
        #endregion
        /// <summary>
        /// Removes the disposing presenter; List.Remove returns false and leaves the list unchanged
        /// when the sender is not in it.
        /// </summary>
        private void OnObserverDisposed(object sender, EventArgs e)
        {
            try
            {
                this.m_presenterList.Remove(sender);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks every database observer to reload after materials or section types change;
        /// NotifyRename calls this too.
        /// </summary>
        internal void NotifyDataBasePresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                Object presenter = m_presenterList[i];
                if (presenter is IDBObserver)
                {
                    (presenter as IDBObserver).NotifyDBModified();
                }
            }
        }

        /// <summary>
        /// Only main presenters have their view actions switched; other entries in the list are
        /// untouched.
        /// </summary>
        internal void EnableModelViews(bool enable)
        {
            foreach (object presenter in this.m_presenterList)
            {
                if (presenter is IMainPresenter)
                {
                    IMainPresenter view = presenter as IMainPresenter;
                    view.View.SetEnabledActions(enable);
                }
            }
        }

        /// <summary>
        /// Closes loads presenters and check result presenters in one pass over the list.
        /// </summary>
        internal void CloseLoadsPresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is ILoadsPresenter)
                { 
                    (presenter as ILoadsPresenter).NotifyClose(); 
                    // Stepping back relies on NotifyClose taking the presenter out of the list,
                    // for example through OnObserverDisposed, so that the next entry now sits at
                    // index i.
                    i--;
                }
                else if (presenter is IChecksResultsPresenter)
                {
                    // Example: with [A, B, C] and B a check presenter at i = 1, refCount is 3;
                    // whether B removes itself or RemoveAt(1) does, the list becomes [A, C], and
                    // i-- followed by the loop's ++ visits C at index 1.
                    int refCount = m_presenterList.Count;
                    (presenter as IChecksResultsPresenter).NotifyClose();
                    //some check presenters remove themselves when closed; 
                    //otherwise remove it here so it is removed only once
                    if (refCount == m_presenterList.Count)
                        m_presenterList.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Closes loads, structural and snap presenters with the same step-back rule as
        /// CloseLoadsPresenters but with no count check, so each of these is expected to remove
        /// itself when closed.
        /// </summary>
        internal void ClosePropertiesPresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is ILoadsPresenter)
                { (presenter as ILoadsPresenter).NotifyClose(); i--; }
                else if (presenter is IStructuralPresenter)
                { (presenter as IStructuralPresenter).NotifyClose(); i--; }
                else if (presenter is ISnapPresenter)
                { (presenter as ISnapPresenter).NotifyClose(); i--; }
            }
        }
        /// <summary>
        /// Passes straight through to CloseChecksPresenters.
        /// </summary>
        internal void CloseChecksPresenters_()
        {
            CloseChecksPresenters();
        }
        internal void CloseSnapPresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is ISnapPresenter)
                { (presenter as ISnapPresenter).NotifyClose(); i--; }
            }
        }

        /// <summary>
        /// Runs the given predicate once per presenter for its side effects and ignores the bool it
        /// returns. Because of the foreach, the predicate must not add or remove presenters.
        /// </summary>
        internal void UpdatePresenters(Predicate<object> AssignmentFilter)
        {
            foreach (object presenter in this.m_presenterList)
            {
                AssignmentFilter(presenter);
            }
        }


        /// <summary>
        /// Closes only check result presenters, removing each exactly once whether or not it
        /// removes itself.
        /// </summary>
        internal void CloseChecksPresenters()
        {
            for (int i = 0; i < m_presenterList.Count; i++)
            {
                object presenter = m_presenterList[i];
                if (presenter is IChecksResultsPresenter)
                {
                    int refCount = m_presenterList.Count;
                    (presenter as IChecksResultsPresenter).NotifyClose();
                    //some check presenters remove themselves when closed; 
                    //otherwise remove it here so it is removed only once
                    if (refCount == m_presenterList.Count)
                        m_presenterList.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Check presenters close first, then loads, properties and snap presenters; loads
        /// presenters are handled by both CloseLoadsPresenters and ClosePropertiesPresenters, so
        /// any the first pass leaves are closed by the second.
        /// </summary>
        internal void CloseAll()
        {
            CloseChecksPresenters();
            CloseLoadsPresenters();
            ClosePropertiesPresenters();
            CloseSnapPresenters();
        }
    }
}
