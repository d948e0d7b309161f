/*
 * Exposes a support utility view and a read-only Dirty flag.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface ISupportUtilityPresenter
    {
        ISupportUtilityVco SupportUtilityView { get; }
        bool Dirty { get; }
    }
}
