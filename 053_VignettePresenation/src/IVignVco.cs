using PassiveView;
using PassiveView.Workplane;

namespace Vignette_Kernel
{
    /// <summary>
    /// The vignette's view as its presenter sees it: a workplane to draw the model on, and the
    /// Loaded/Disposed events that bracket the view's life.
    /// </summary>
    public interface IVignVco : IModelWorkplaneContainer, IModelVco
    {
    }
}
