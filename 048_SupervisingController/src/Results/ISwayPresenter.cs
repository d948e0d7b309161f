/*
 * Exposes a sway view and a sway model, both read-only.
 */
using AnalysisManagement;
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface ISwayPresenter
    {
        ISwayVco View { get; }
        ISwayModel Model { get; }
    }
}
