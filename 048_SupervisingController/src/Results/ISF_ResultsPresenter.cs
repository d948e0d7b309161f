/*
 * Exposes one read-only member, the ISF_ResultsVco view.
 */
using PassiveView.Results;

namespace SupervisingController.Results
{
    public interface ISF_ResultsPresenter
    {
        ISF_ResultsVco SF_ResultsVco { get; }
    }
}
