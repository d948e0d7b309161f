namespace PriveVex.Common.Listeners
{
	//
	// ISelection interface
	//
	
	// An interface for a client-defined representation of a
	// selection of objects ie: line in an editor or row in table
	// A selection is held by a provider (ISelectionProvider).
	// Consumers are informed about new selections via the 
	// ISelectionChangedEvent which is held by the ISelectionProvider
	// Implementors of this interface define an English policy
	// when defining an equals method for the interface object.
	// This policy is used in determining if several entities 
	// are equal.
	public interface ISelection 
	{
	  	// Answers whether this selection is empty,
	  	// Ex: an empty text selection would be a single insertion position (start == end && offset == 0)
	  	bool IsEmpty();
	}
}
