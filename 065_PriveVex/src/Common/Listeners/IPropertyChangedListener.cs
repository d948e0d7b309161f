namespace PriveVex.Common.Listeners
{
	//
	// INotification related classes
	//

	// An interface to represent an object that handles a 
	// property changed event
	public interface IPropertyChangedListener
	{
		/// <summary>
		/// The lower-case name is part of the contract, so implementors must match it exactly.
		/// </summary>
		void propertyChange(PropertyChangedEventArgs args);
	}
}
