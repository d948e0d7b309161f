/*
 * Declares the handler signature for events that pass a MessageBroadCastedEventArgs.
 */
namespace BasicOperations
{
	public delegate void MessageBroadCastedEventHandler(object sender, MessageBroadCastedEventArgs e);
}
