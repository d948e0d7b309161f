/*
 * Exposes one read-only member, the ISWAYUtilityVco view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface ISWAYUtilityPresenter
    {
        ISWAYUtilityVco SWAYUtilityView { get; }
    }
}
