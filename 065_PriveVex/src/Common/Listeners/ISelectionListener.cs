namespace PriveVex.Common.Listeners
{
	//
	// ISelectionListener interface
	//

	// Interface for objects that listen for changes to a 
	// part's ISelection
	public interface ISelectionListener : IListenerProvider
	{
	  	/// <summary>
	  	/// The sender identifies which part produced the selection.
	  	/// </summary>
	  	void SelectionChanged(object sender, ISelection selection);
	}
}
