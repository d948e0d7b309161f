namespace PriveVex.Common.Listeners
{
	//
	// INotification related classes
	//

	// An interface to represent an object that handles a 
	// selection changed event
	public interface ISelectionChangedListener
	{
		/// <summary>
		/// Called by an ISelectionProvider when its selection changes.
		/// </summary>
		void SelectionChanged(SelectionChangedEventArgs args);
	}
}
