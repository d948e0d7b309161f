using System.Windows.Forms;
using BuildingApp;
using PassiveView.Results;

namespace SupervisingController.Results
{
    /// <summary>
    /// Interface for types that are to be used as summary results presenters.
    /// </summary>
    public interface ISummaryResultsPresenter
    {
        /// <summary>
        /// The simple view the presenter is coupled to.
        /// </summary>
        ISummaryResultsVco SummaryResultsVco{get;}

        /// <summary>
        /// Signals if this presenter has any results to present, including errors or warnings.
        /// </summary>
        bool HasResultsToPresent{get;}
    }
}
