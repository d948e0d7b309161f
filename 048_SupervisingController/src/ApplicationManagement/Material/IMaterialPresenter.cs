/*
 * Extends the model presenter contract with a read-only Dirty flag for material presenters.
 */
using PassiveView;

namespace SupervisingController.ApplicationManagement.Material
{
    public interface IMaterialPresenter : IModelPresenter
    {
        bool Dirty { get; }
    }
}
