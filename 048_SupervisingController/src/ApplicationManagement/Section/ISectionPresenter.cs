/*
 * Extends the model presenter contract with read-only Dirty and NeedsRedraw flags for section
 * presenters.
 */
using PassiveView;

namespace SupervisingController.ApplicationManagement.Section
{
    public interface ISectionPresenter : IModelPresenter
    {
        bool Dirty { get; }
        bool NeedsRedraw { get; }
    }
}
