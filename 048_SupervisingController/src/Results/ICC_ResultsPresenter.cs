/*
 * Exposes one read-only member, the ICC_ResultsVco view.
 */
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface ICC_ResultsPresenter
    {
        ICC_ResultsVco CC_ResultsVco { get; }
    }
}
