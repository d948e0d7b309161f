/*
 * Delegate types used by the Utilities view events, each taking a sender object and a specific
 * event-args object.
 */
namespace PassiveView.Utilities
{
	public delegate void ActionToItemHandler(object obj, SelectionByNameEventArgs args);
	public delegate void CheckAllChangedHandler(object obj, SelectionOrNotEventArgs args);
	public delegate void CheckElementChangedHandler(object obj, SelectionOfElementEventArgs args);
    /// <summary>
    /// Uses the same argument type as ActionToItemHandler.
    /// </summary>
    public delegate void LocateByNameHandler(object obj, SelectionByNameEventArgs args);
    public delegate void SetParentHandler(object oj, SetItemsParentEventArgs args);
    public delegate void SelectOnlyThoseFilterHandler(object obj, SpecificSelectionFilterEventArgs args);
   
}
