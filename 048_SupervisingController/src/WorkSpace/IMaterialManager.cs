/*
 * Extends the database observer contract with a material list view and write-only setters for a
 * resourcer, material info provider, operations adapter and view manager.
 */
using BuildingApp;
using PassiveView.WorkSpace;
using BasicOperations;

namespace SupervisingController.WorkSpace
{
    public interface IMaterialManager : MainView.IDBObserver
    {
        IMaterialListVco View { get; }
        Resourcer ResourceMan { set; }
        IMaterialInfoProvider MaterialInfoProvider { set; }

        IMaterialOperationsAdapter MaterialOperationsAdapter { set; }
        IMaterialViewManager MaterialViewManager {set;}

    }
    
}
