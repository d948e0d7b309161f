using System;

namespace PriveVex.ExceptionManagement
{
	/// <summary>
	/// Custom exception to support help and other features
	/// </summary>
	public class ExceptionBase : Exception
	{
		/// <summary>
		/// Title, Description and HelpUrl are set only by the constructors; Message and
		/// InnerException come from the base Exception.
		/// </summary>
		private string _title;
		private string _description;
		private string _helpUrl;

		#region public properties

		/// <summary>
		/// Message displayed at the titlebar of the exception dialog
		/// </summary>
		public string Title
		{
			get
			{
				return _title;
			}
		}

		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get
			{
				return _description;
			}
		}

		/// <summary>
		/// HTTP Web URL which has more info about this exception
		/// </summary>
		public string HelpUrl
		{
			get
			{
				return _helpUrl;
			}
		}

		#endregion
		
		/// <summary>
		/// ctor with title message and a custom error message
		/// </summary>
		/// <param name="title">Title of window at Runtime error display box</param>
		/// <param name="message">The custom description of the error</param>
		public ExceptionBase(string title, string message) : base(message)
		{
			// Unlike the other constructors, this one takes the title first and the message
			// second. Both are strings, so swapped arguments still compile. Description and
			// HelpUrl stay empty.
			_title = string.Empty;
			_description = string.Empty;
			_helpUrl = string.Empty;
			_title = title;
		}

		/// <summary>
		/// Instantiates the exception by passing the message and all the available input
		/// </summary>
		/// <param name="message">Error description</param>
		/// <param name="title">Title to be displayed at the title bar of the ExceptionDisplayForm</param>
		/// <param name="description">Additional messages</param>
		/// <param name="helpUrl">Location of URL to support the problem</param>
		public ExceptionBase(string message, string title, string description, string helpUrl) : base(message)
		{
			// The empty defaults survive only for fields a constructor does not assign; a null
			// argument still ends up as null.
			_title = string.Empty;
			_description = string.Empty;
			_helpUrl = string.Empty;
			_title = title;
			_description = description;
			_helpUrl = helpUrl;
		}
       
		/// <summary>
		/// ctor for exceptions that have title as input
		/// </summary>
		public ExceptionBase(string message, string title, Exception innerException) : base(message, innerException)
		{
			// The inner exception is passed to the base class; Description and HelpUrl stay empty.
			_title = string.Empty;
			_description = string.Empty;
			_helpUrl = string.Empty;
			_title = title;
		}

		/// <summary>
		/// Instantiates an exception by passing the inner exception as well as all possible input
		/// </summary>
		/// <param name="message">The error message</param>
		/// <param name="title">Title to be displayed at the title bar of the ExceptionDisplayForm</param>
		/// <param name="description">Additional messages</param>
		/// <param name="helpUrl">Location of URL to support the problem</param>
		/// <param name="innerException">Reference to the inner exception that is the ROOT cause of this error</param>
		public ExceptionBase(string message, string title, string description, string helpUrl, Exception innerException) : base(message, innerException)
		{
			_title = string.Empty;
			_description = string.Empty;
			_helpUrl = string.Empty;
			_title = title;
			_description = description;
			_helpUrl = helpUrl;
		}
	}
}
