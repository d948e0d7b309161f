/*
 * Declares a database observer that exposes a section list view, takes a section info provider,
 * and raises OnSectionTypeChanged carrying a SELECTED_SECTION value.
 */
using PassiveView;
using BuildingApp;
using PassiveView.Workplane;
using BuildingKernel;

namespace SupervisingController.MainView
{
    public delegate void OnSectionTypeChangedHandler(object obj, SectionTypeChangedEventArgs args);
    
    public interface ISectionListPresenter : IDBObserver
    {
        ISectionListVco View { get; }

        ISectionInfoProvider SectionInfoProvider { set; }

        event OnSectionTypeChangedHandler OnSectionTypeChanged;
    }
}
