/*
 * Exposes a request manager and the reaction deliver view, both read-only.
 */
using BasicOperations;
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface IReactionDeliverPresenter
    {
        IRequestManager RequestManager { get; }
        IReactionDeliverVco View { get; }
    }
}
