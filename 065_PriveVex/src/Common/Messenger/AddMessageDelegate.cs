/*
 * Signature for handlers receiving a message event and its sender.
 */
namespace PriveVex.Common.Messenger
{
	public delegate void AddMessageDelegate(object sender, MessageEventArgs e);
}
