/*
 * Publishes exception details already rendered as an XML document, with name-value configuration
 * settings alongside.
 */
namespace PriveVex.ExceptionManagement.Interfaces
{
	using System.Collections.Specialized;
	using System.Xml;
	using PriveVex.ExceptionManagement.Interfaces;
	using PriveVex.Xml;
	
	//
	// IExceptionXmlPublisher interface
	//
	public interface IExceptionXmlPublisher
	{
		void Publish(XmlDocument exceptionInfo, NameValueCollection configSettings);
	}
}
