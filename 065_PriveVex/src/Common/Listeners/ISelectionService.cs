namespace PriveVex.Common.Listeners
{
	//
	// ISelectionService
	//

	// An interface for an object that registers for other 
	// listeners to register for the 3 objects that implement 
	// ISelectionListener.  If an implementor registers 
	// with the SelectionService they don't need to register 
	// for each other object (that implements ISelectionListener)
	public interface ISelectionService
	{
		// Add a listener who wants to be notified of all the selectable objects
		void AddSelectionListener(ISelectionListener listener);
		
		// Add a listener who wants to be notified of selectable objects with a particular ID
		void AddSelectionListener(string partId, ISelectionListener listener);
		
		// Add a listener who wants to be notified of all the selectable objects but after
		// Normal selection listeners and on the next time the event thread is run.
		void AddPostSelectionListener(ISelectionListener listener);
		
		// Add a listener who wants to be notified of selectable objects with a particular ID but after
		// Normal selection listeners and on the next time the event thread is run.
		void AddPostSelectionListener(string partId, ISelectionListener listener);
		
		// Retreives the current active selection
		ISelection GetSelection();
		
		// Retreives the current selection for a given ID
		ISelection GetSelection(string partId);
		
		// Remove the given listener from being notified of selection changes
		void RemoveSelectionListener(ISelectionListener listener);
		
		// Remove the given listener from being notified of selectable objects with a particular
		// ID
		void RemoveSelectionListener(string partId, ISelectionListener listener);
		
		// Remove the given listener from being notified of selection event
		void RemovePostSelectionListener(ISelectionListener listener);
		
		// Remove the given listener from being notified of selectable objects 
		// with a particular ID
		void RemovePostSelectionListener(string partId, ISelectionListener listener);
	}
}
