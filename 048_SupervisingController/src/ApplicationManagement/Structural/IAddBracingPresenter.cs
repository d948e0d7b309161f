/*
 * Exposes a bracing type, a distance and the add-bracing view, all read-only, so callers can read
 * these values but not set them here.
 */
using SupervisingController.WorkSpace;
using BuildingKernel;
using BasicEnums;
using PassiveView.StructuralForms;

namespace SupervisingController.ApplicationManagement.Structural
{
    public interface IAddBracingPresenter
    {
        BRACING_TYPE BracingType { get; }
        double Distance { get; }
        IAddBracingVco View { get; }
    }
}
