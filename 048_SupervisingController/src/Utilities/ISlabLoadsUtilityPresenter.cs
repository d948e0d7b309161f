/*
 * Exposes one read-only member, the slab loads utility view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface ISlabLoadsUtilityPresenter
    {
        ISlabLoadsUtilityVco SlabLoadsUtilityView { get; }
    }
}
