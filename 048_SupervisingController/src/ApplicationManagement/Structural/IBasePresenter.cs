/*
 * Adds a write-only Informer setter to the structural presenter contract.
 */
using PassiveView;
using BuildingApp;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface IBasePresenter : IStructuralPresenter
    {
        Informer Informer { set; }
    }
}
