/*
 * Exposes one read-only member, the priority utility view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface IPriorityUtilityPresenter
    {
        IPriorityUtilityVco PriorityUtilityView { get; }
    }
}
