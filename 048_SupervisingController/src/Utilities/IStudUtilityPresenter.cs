/*
 * Exposes one read-only member, the stud utility view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface IStudUtilityPresenter
    {
        IStudUtilityVco StudUtilityView { get; }
    }
}
