/*
 * Extends the section list presenter, and through it the database observer contract, with a
 * write-only section operations adapter and an OnAskedProperties event.
 */
using PassiveView.Workplane;
using PassiveView.WorkSpace;
using BuildingApp;
using BasicOperations;
using SupervisingController.MainView;
using BuildingKernel;
using PassiveView;

namespace SupervisingController.WorkSpace
{
    public interface ISectionManager : SupervisingController.MainView.ISectionListPresenter
    {
        ISectionOperationsAdapter SectionOperationsAdapter { set; }
        event OnAskedPropertiesHandler OnAskedProperties;

    }
}
