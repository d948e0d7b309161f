namespace PriveVex.Common.Configuration
{
	using System;

	#region ConfigurationException Class
	/// <summary>
	/// Defines class for Configuration exceptions.
	/// </summary>
	public class ConfigurationException : PriveVex.ExceptionManagement.ExceptionBase
	{

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="title">Exceptions's title.</param>
		/// <param name="message">Exceptions's message.</param>
		public ConfigurationException( string title, string message )
			:base( title, message )
		{
		}
		
		/// <summary>
		/// The first two arguments reach the base in the order message, title, the reverse of the
		/// other constructor.
		/// </summary>
		public ConfigurationException( string message, string title, System.Exception innerException )
			: base( message, title, innerException )
		{
		}

		#endregion
	}
	#endregion
}
