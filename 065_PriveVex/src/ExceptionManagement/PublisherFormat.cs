/*
 * Two publisher formats, Exception and Xml; Exception is zero, the default.
 */
namespace PriveVex.ExceptionManagement
{
	using PriveVex.ExceptionManagement.Interfaces;
	
	//
	// PublisherFormat enumeration
	//
	public enum PublisherFormat
	{
		Exception = 0,
		Xml = 1
	}
}
