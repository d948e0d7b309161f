/*
 * Exposes one read-only member, the sections utility view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface ISectionsUtilityPresenter
    {
        ISectionsUtilityVco SectionsUtilityView { get; }
    }
}
