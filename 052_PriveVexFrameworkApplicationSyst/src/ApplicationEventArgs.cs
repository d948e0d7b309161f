using System;

namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// Provides a base class for various argument classes of <see cref="MyApplicationContext"/> events.
	/// </summary>
	public class ApplicationEventArgs : EventArgs
	{
		/// <summary>
		/// Kept so AppArgs can ask the context for its parser on every read rather than taking a
		/// copy.
		/// </summary>
		private MyApplicationContext m_appContext;

		
		/// <summary>
		/// Gets the application that the <see cref="MyApplicationContext"/> represents.
		/// </summary>
		public MyApplicationContext AppContext
		{
			get
			{
				return m_appContext;
			}
		}


		/// <summary>
		/// Gets the application's command line arguments
		/// </summary>
		public ApplicationCommandLineParser AppArgs
		{
			get
			{
				// Read fresh on each access, so it reflects the last SetApplicationArgs call and
				// is null until that call is made; a null context throws here.
				return m_appContext.GetApplicationArgs();
			}
		}


		/// <summary>
		/// Creates a new <see cref="ApplicationEventArgs"/> instance
		/// </summary>
		/// <param name="appContext">The application that the <see cref="MyApplicationContext"/> represents.</param>
		public ApplicationEventArgs(
						MyApplicationContext appContext)
		{
			m_appContext = appContext;
		}
	}
}
