namespace PriveVex.Common.Listeners
{
	//
	// IStructuredSelection interface
	//

	// A marker interface for a selection of structured objects.
	public interface IStructuredSelection : ISelection
	{
	  	// Returns the first selected element or null if the selection is empty
	  	object GetFirstElement();
		
		// Gets an iterator of the elements selected in this selection.
		object Iterator();
		
		// Gets the number of elements selected
		int Size();

		// Gets the elements selected in this selection.
		object[] ToArray();
	  	
		// Gets the selection as a collection
		System.Collections.IList ToList();
	}
}
