/*
 * Exposes one read-only member, the IBE_ResultsVco view.
 */
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface IBE_ResultsPresenter
    {
        IBE_ResultsVco BE_ResultsVco { get; }
    }
}
