namespace PriveVex.Common.Listeners
{
	//
	// IListenerProvider interface
	//
	
	// An interface to allow appliations to register/query for IListener implementors
	// Duplicate listeners are not allowed
	// A notification is sent asynchronously to each registered listener 
	// Implementors handle notification and synchronization.
	public interface IListenerProvider
	{
		/// <summary>
		/// The header comment asks implementors to reject a listener that is added twice.
		/// </summary>
		void AddListener(IListener listener);
		void RemoveListener(IListener listener);
		
		// Share the notification with all the listeners
		void Notify(INotification notification);
		
		// Share the notification with all the listeners asynchronously 
		// not to block the current thread
		void NotifyAsync(INotification notification);
	}
}
