using System;
using System.Windows.Forms;
using BuildingApp;
using BuildingKernel;
using PassiveView.Results;

namespace SupervisingController.Results
{
    /// <summary>
    /// Interface for types that are to be used as checks results presenters.
    /// </summary>
    public interface IChecksResultsPresenter : IObserver
    {
        /// <summary>
        /// The simple view the presenter is coupled to.
        /// </summary>
        IChecksResultsVco ChecksResultsView{set;get;}
        
        /// <summary>
        /// Return true when the presenter has created all data.
        /// </summary>
        bool Initialized{get;}

        /// <summary>
        /// Causes the presenter to reset itself.
        /// </summary>
        void Clear();
        
        /// <summary>
        /// Causes the presenter to initialize what is needed in order to present results.
        /// </summary>
        void InitResults();

        /// <summary>
        /// Causes the presenter to close itself. Works when it has called its poper view's Show function.
        /// </summary>
        void NotifyClose();

        /// <summary>
        /// Signals when this presenter has been disposed. Use this information to
        /// remove references that were created for any reason.
        /// </summary>
        event EventHandler Disposed;

        /// <summary>
        /// Kept apart from Clear; from these contracts it is not known how far the two differ.
        /// </summary>
        void ClearResults();
        /// <summary>
        /// Preparation may run in the background, so callers should wait for OnFinishedPreparations
        /// before reading results.
        /// </summary>
        event EventHandler OnFinishedPreparations;
        event EventHandler OnStartedPreparations;
    }
}
