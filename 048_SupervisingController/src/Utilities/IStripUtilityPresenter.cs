/*
 * Exposes one read-only member, the strip utility view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface IStripUtilityPresenter
    {
        IStripUtilityVco StripUtilityView { get; }
    }
}
