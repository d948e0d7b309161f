/*
 * Exposes one read-only member, the location tool view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface ILocationToolPresenter
    {
        ILocationToolVco View { get; }
    }
}
