/*
 * Exposes one read-only member, the units view.
 */
using PassiveView.Tools;

namespace SupervisingController.Tools
{
    public interface IUnitsPresenter
    {
        IUnitsVco View { get; }
    }
}
