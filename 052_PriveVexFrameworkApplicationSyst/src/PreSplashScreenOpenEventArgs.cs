using System;
using PriveVex.Common;

using PriveVex.Windows.Forms.SplashScreen;

namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// Provides data before the application's splash screen is opened.
	/// </summary>
	public class PreSplashScreenOpenEventArgs : EventArgs
	{
		/// <summary>
		/// Both values are fixed at construction; handlers may change the splash screen object
		/// itself but not swap it for another.
		/// </summary>
		private ApplicationInfo m_appInfo;
		private PriveVex.Windows.Forms.SplashScreen.ctlrSplashScreen m_splashScreen;


		/// <summary>
		/// Gets the application's configuration settings.
		/// </summary>
		public ApplicationInfo AppInfo
		{
			get
			{
				return m_appInfo;
			}
		}


		/// <summary>
		/// Gets the splash screen that is about to be opened.
		/// </summary>
		public ctlrSplashScreen SplashScreen
		{
			get
			{
				return m_splashScreen;
			}
		}


		/// <summary>
		/// Creates a new <see cref="PreSplashScreenOpenEventArgs"/> instance
		/// </summary>
		/// <param name="appInfo">The application's configuration settings.</param>
		/// <param name="splashScreen">The splash screen that is about to be opened.</param>
		public PreSplashScreenOpenEventArgs(
						ApplicationInfo appInfo,
						ctlrSplashScreen splashScreen)
		{
			// Neither argument is checked, so a handler can receive null for either when the
			// caller passes null.
			m_appInfo = appInfo;
			m_splashScreen = splashScreen;
		}
	}
}
