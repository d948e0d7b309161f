/*
 * Publishes an exception along with extra name-value details and a separate name-value collection
 * of configuration settings.
 */
namespace PriveVex.ExceptionManagement.Interfaces
{
	using System;
	using System.Collections.Specialized;
	using PriveVex.ExceptionManagement.Interfaces;
	using PriveVex.Xml;
	
	//
	// IExceptionPublisher interface
	//
	public interface IExceptionPublisher
	{
		void Publish(Exception exception, NameValueCollection additionalInfo, NameValueCollection configSettings);
	}
}
