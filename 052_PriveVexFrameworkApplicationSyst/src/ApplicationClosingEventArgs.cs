using System;
using System.ComponentModel;

namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// Argument class that provides data when an application is closing.
	/// </summary>
	/// <remarks>
	/// Instances of this class are passed as arguments to application closing event handlers.
	/// </remarks>
	public class ApplicationClosingEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Set once in a constructor and never changed afterwards, unlike the inherited Cancel
		/// flag.
		/// </summary>
		private MyApplicationContext m_appContext;


		/// <summary>
		/// Gets the application that closing.
		/// </summary>
		/// <value>A reference object of type <see cref="MyApplicationContext"/> that represent Closing application.</value>
		/// <remarks>
		/// Gets the application that closing
		/// </remarks>
		public MyApplicationContext AppContext
		{
			get
			{
				return m_appContext;
			}
		}


		/// <overloads>
		/// Overloaded. <see cref="ApplicationClosingEventArgs"/> objects can be constructed in various ways.
		/// </overloads>
		/// <summary>
		/// Creates a new <see cref="ApplicationClosingEventArgs"/> instance
		/// </summary>
		/// <param name="appContext">The application that was closing</param>
		public ApplicationClosingEventArgs(
						MyApplicationContext appContext)
		{
			// Cancel starts false here through the parameterless CancelEventArgs constructor, so
			// handlers must set it to veto the close.
			m_appContext = appContext;
		}


		/// <summary>
		/// Creates a new <see cref="ApplicationClosingEventArgs"/> instance
		/// </summary>
		/// <param name="appContext">The application that was closing</param>
		/// <param name="cancel">Indicates whether the event should be canceled.</param>
		public ApplicationClosingEventArgs(
						MyApplicationContext appContext, 
						bool cancel)
						:base(cancel)
		{
			m_appContext = appContext;
		}
	}
}
