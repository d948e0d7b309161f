using System;

namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// Argument class that provides data when an application has been closed.
	/// </summary>
	/// <remarks>
	/// Instances of this class are passed as arguments to application closed event handlers.
	/// </remarks>
	public class ApplicationClosedEventArgs : EventArgs
	{
		/// <summary>
		/// Holds the context passed at construction; the shown code never reassigns it, so handlers
		/// see the context that raised the close.
		/// </summary>
		private MyApplicationContext m_appContext;


		/// <summary>
		/// Gets the application that was closed.
		/// </summary>
		/// <value>A reference object of type <see cref="MyApplicationContext"/> that represent the application that was closed.</value>
		/// <remarks>
		/// Gets the application that was closed.
		/// </remarks>
		public MyApplicationContext AppContext
		{
			get
			{
				return m_appContext;
			}
		}


		/// <summary>
		/// Creates a new <see cref="ApplicationClosedEventArgs"/> instance
		/// </summary>
		/// <param name="appContext">The application that was closed.</param>
		public ApplicationClosedEventArgs(
				MyApplicationContext appContext)
		{
			// No null check is made; a null context is stored as given and AppContext then returns
			// null.
			m_appContext = appContext;
		}
	}
}
