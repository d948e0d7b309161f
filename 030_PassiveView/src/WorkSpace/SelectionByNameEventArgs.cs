/*
 * Declares a selection delegate with the same signature as MaterialSelectionHandler and
 * SectionSelectionHandler.
 */
using BasicOperations;

namespace PassiveView.WorkSpace {
    public delegate void SelectFromDBHandler(object sender, SelectionByNameEventArgs args);
}
