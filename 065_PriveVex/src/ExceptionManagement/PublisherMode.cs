/*
 * Turns a publisher off or on; Off is the zero default.
 */
namespace PriveVex.ExceptionManagement
{
	using PriveVex.ExceptionManagement;
	using PriveVex.ExceptionManagement.Interfaces;
	
	//
	// PublisherMode enumeration
	//
	public enum PublisherMode
	{
		Off = 0,
		On = 1
	}
}
