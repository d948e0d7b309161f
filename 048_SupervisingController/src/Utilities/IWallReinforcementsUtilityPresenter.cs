/*
 * Exposes one read-only member, the wall reinforcements utility view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface IWallReinforcementsUtilityPresenter
    {
        IWallReinforcementsUtilityVco WallReinforcementsUtilityView { get; }
    }
}
