/*
 * Message actions: append, clear, or clear all; Append is zero.
 */
namespace PriveVex.Common.Messenger
{
	public enum MessageActions
	{
	  	Append = 0,
	  	Clear = 1,
	  	ClearAll = 2
	}
}
