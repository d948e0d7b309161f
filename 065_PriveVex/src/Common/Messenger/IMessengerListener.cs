namespace PriveVex.Common.Messenger
{
	public interface IMessengerListener
	{
	  	// Initialize anything needed at the beginning of messages processed by this listener
		void StartMessenger();
		
		// Finalize anything needed at the end of messages processed by this listener
		void EndMessenger();
		
		// Remove all messages for a particular group from the messenger
		void Clear(string group);
		
		// Remove all messages from the messenger
		void ClearAll();
		
		// If not specified signal event on all the messages and 
		// group = ""; Raises an add message event.  It can be used 
		// to communicate updates in the model to the view.  This is 
		// a way to query for all the updates from the plugin
		void AddMessage(object sender, MessageEventArgs e);
	}
}
