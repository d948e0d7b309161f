namespace PriveVex.Common.Listeners
{
	//
	// IPropertyChangedProvider interface
	//
	
	// An interface for an object that holds a property
	// and lets listeners register for its changes
	public interface IPropertyChangedProvider
	{
		/// <summary>
		/// Listeners are expected to be told when SetProperty changes the value.
		/// </summary>
		void AddPropertyChangedListener(IPropertyChangedListener listener);
		object GetProperty();
		void RemovePropertyChangedListener(IPropertyChangedListener listener);
		void SetProperty(object property);
	}
}
