/*
 * Exposes one read-only member, the eccentricities utility view.
 */
using PassiveView.Utilities;

namespace SupervisingController.Utilities
{
    public interface IEccentricitiesUtilityPresenter
    {
        IEccentricitiesUtilityVco EccentricityUtilityView { get; }
    }
}
