namespace PriveVex.Common.Listeners
{
	//
	// ISelectionProvider interface
	//
	
	// An interface to represent an object that is a selection 
	// provider.  There are several mechanisms for implementors
	// to provide their selection to another implementor 
	// (1) They can implement this interface or (2) they can 
	// register with the global selection manager (ISelectionService)
	// If one registers for a selection changed via 
	// ISelectionService.AddSelectionListener this is the 
	// same as registering with all parts in the page that 
	// implement this interface
	public interface ISelectionProvider
	{
		/// <summary>
		/// Listeners registered here should be notified when SetSelection changes the selection.
		/// </summary>
		void AddSelectionChangedListener(ISelectionChangedListener listener);
		ISelection GetSelection();
		void RemoveSelectionChangedListener(ISelectionChangedListener listener);
		void SetSelection(ISelection selection);
	}
}
