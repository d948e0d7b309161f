using System;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Threading;
using Mutex = System.Threading.Mutex;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using PriveVex.Common;
using PriveVex.Common.Reflection;
using PriveVex.Common.Messenger;
using PriveVex.Windows.Forms.SplashScreen;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// PriveVex's SDK's main class for C# derivatives.
	/// </summary>
	/// <remarks>
	/// One needs to inherit from and instantiate this class in their C#
	/// <para>
	/// The basic use of this class is as follows:
	/// <para>
	/// One needs to inherit from this class and instantiate a new instance in their <c>Main( )</c> 
	///		method and load it by the <c>Application.Run( )</c> method.
	/// </para>
	/// <para>
	/// See one of the sample projects for more information.
	/// </para>
	/// </para>
	/// </remarks>
	/// <example>
	/// <code>
	/// using System;
	/// using System.Windows.Forms;
	/// 
	/// namespace MyProgram
	/// {
	///		class Program1 : PriveVex.Framework.ApplicationSystem.MyApplicationContext
	///		{
	///		}
	/// }
	/// </code>
	/// </example>
	public class MyApplicationContext : ApplicationContext, IMyApplicationContext, ISupportInitialize
	{
		#region private member variables
		private ctlrSplashScreen m_splash;
		private string m_applicationTaskName;
		private IAuthorization m_authorization;
		private ITaskInspector m_taskInspector;

		private bool m_splashIsDisabled;
		private ApplicationInfo m_myApplicationInfo;

		//--
		//
		// application parameter variables
		//
		private ApplicationCommandLineParser m_appCommandLineParser;
		#endregion

		#region shared member variables
		private static MyApplicationContext m_instance;
		private static Mutex m_mutex;
		private static bool m_IsFirstInstance;
		#endregion



		#region public members
		/// <summary>
		/// Constructor. Creates a new <see cref="MyApplicationContext"/>
		/// </summary>
		/// <param name="applicationTaskName">
		/// The name of the task that the application starts with.
		/// </param>
		public MyApplicationContext(
							string applicationTaskName)
		{
			// The last context constructed becomes the shared Instance; building a second one
			// replaces the first for every later caller.
			m_instance = this;
			// Unhandled UI-thread exceptions go to pThreadingException, which lets the user choose
			// to continue or quit.
			Application.ThreadException += new ThreadExceptionEventHandler(pThreadingException);
			// Registered here so the single-instance mutex is released on exit even if the main
			// form never closed normally.
			Application.ApplicationExit += new EventHandler(pApplicationExit);
			m_applicationTaskName = applicationTaskName;
		}


		/// <summary>
		/// Returns the application's <see cref="SplashScreen"/>
		/// </summary>
		internal ctlrSplashScreen SplashScreen
		{
			get
			{
				return this.m_splash;
			}
		}


		/// <summary>
		/// Returns the bool value indication whether is the first instance of the Application
		/// </summary>
		public static bool IsFirstInstance
		{
			get
			{
				// The mutex is created only on the first read; later reads return the cached
				// answer without waiting again.
				if (m_mutex == null)
					m_IsFirstInstance = pIsFirstInstance();
				return m_IsFirstInstance;
			}
		}


		//--
		private static bool pIsFirstInstance()
		{
			try
			{
				bool gotMutex;
				Assembly exeAssembly;
				string mutexName;

				// The entry assembly's full name is the mutex name, so every copy of the same
				// build contends for one mutex, while a build with another version or strong name
				// does not.
				exeAssembly = Assembly.GetEntryAssembly();
				mutexName = exeAssembly.FullName;
				m_mutex = new Mutex(false, mutexName);
				gotMutex = false;
				// A zero timeout only polls: true means this process now owns the mutex, false
				// means another running copy already holds it.
				gotMutex = m_mutex.WaitOne(TimeSpan.Zero, false);
				return gotMutex;
			}
			catch (Exception e)
			{
				// Any failure, including a null entry assembly when hosted, reports that this is
				// not the first instance.
				return false;
			}
		}


		private void pApplicationExit(object sender, EventArgs e)
		{
			// Only the owner may release; releasing a mutex this process never acquired would
			// throw, so a second instance only closes its handle.
			if (m_mutex != null)
			{
				if (m_IsFirstInstance)
				{
					m_mutex.ReleaseMutex();
				}
				m_mutex.Close();
			}
		}


		/// <summary>
		/// In the application developers have the ability to wite text to the Myapplications
		/// output window by call the method <see cref="PriveVex.Common.Messenger.MessengerBroadcast.AddMessage"/>
		/// </summary>
		/// <param name="message">The text to write.</param>
		public void WriteMessage(string message)
		{
			MessengerBroadcast.AddMessage(message, SeverityType.Information);
		}
			

		/// <summary>
		/// Communies the Tasks method's application parameters to <see cref="MyApplicationContext"/>
		/// </summary>
		internal void SetApplicationArgs(ApplicationCommandLineParser appCommandLineParser)
		{
			this.m_appCommandLineParser = appCommandLineParser;
			// Command-line arguments can switch the splash screen off, so call this before
			// StartSplashScreen or the switch has no effect.
			SplashScreenDisabled = appCommandLineParser.NoSplashScreen;
		}



		/// <summary>
		/// Sets the applications Task Name that that application start with
		/// </summary>
		public void SetApplicationTaskName(string taskName)
		{
			this.m_applicationTaskName = taskName;
		}



		/// <summary>
		/// Gets the applications command line parameters
		/// </summary>
		/// <remarks>
		/// Use this method to get the parameter that is passed to the application
		/// </remarks>
		/// <returns>The command line parameters</returns>
		public ApplicationCommandLineParser GetApplicationArgs()
		{
			return this.m_appCommandLineParser;
		}

		/// <summary>
		/// This method should not be called by an application developer.
		/// </summary>
		/// <returns>Always false</returns>
		public bool StartProgram()
		{
			return false;
		}


		/// <summary>
		/// A shortcut to exit the program
		/// </summary>
		/// <param name="isCritical">
		/// Indicates if a critical error exists is the reason for exiting the program
		/// </param>
		public void ExitProgram(bool isCritical)
		{
			// Not silent, so the user always sees the fatal-error message before the thread ends.
			ExitProgram(string.Empty, string.Empty, isCritical, false);
		}

		/// <summary>
		/// A shortcut to safely exit the program without shows the necessary message.
		/// </summary>
		public void ExitProgram()
		{
			// Silent, so no message is shown and the context simply exits.
			ExitProgram(string.Empty, string.Empty, false, true);
		}


		/// <overloads>
		/// Overloaded. There are several methods for exiting the program.
		/// </overloads>
		/// <summary>
		/// A shortcut to exit the program
		/// </summary>
		/// <param name="errorMessage">
		/// An error message to be show to the user is an error exists prior to the exit of the program
		/// </param>
		/// <param name="errorTitle">
		/// The title of the frmMessage showing the error
		/// </param>
		/// <param name="isCritical">
		/// Indicates if the exit is because of a critical error
		/// </param>
		/// <param name="silent">
		/// Indicates if this method will simply exits the program,
		/// avoiding the default displaying of errorMessage or else 
		/// if false the <paramref name="errorMessage"/>, <paramref name="errorTitle"/> and <paramref name="isCritical"/>
		/// will displayed the error
		/// </param>
		public void ExitProgram(string errorMessage, string errorTitle, bool isCritical, bool silent)
		{
			try
			{
				if (!silent)
				{
					// A non-empty message is shown as a critical dialog with the caller's title;
					// an empty one falls back to the built-in fatal text.
					if (StringType.StrCmp(errorMessage, string.Empty, false) != 0)
					{
						ctlrMessage.ShowCritical(errorTitle, errorMessage);
					}
					else
					{
						// The default fatal message uses a question icon unless the exit is marked
						// critical.
						DialogMessageIcon dialogIcon = DialogMessageIcon.Question;

						if (isCritical)
						{
							dialogIcon = DialogMessageIcon.Critical;
						}	//end if

						// Use the default ExceptionHelper.MESSAGE_FATAL_EXCEPTION_CAPTION and ExceptionHelper.MESSAGE_FATAL_EXCEPTION
						// caption and message.
						ctlrMessage.Show(ExceptionHelper.MESSAGE_FATAL_EXCEPTION_CAPTION, ExceptionHelper.MESSAGE_FATAL_EXCEPTION, ctlrMessage.frmMessageType.OKOnly, dialogIcon);
					}	//end if
				}	//end if

				// Ends the message loop of this context only; Application.Exit in EndProgram
				// closes every window instead.
				this.ExitThread();
			}
			catch (Exception ex)
			{
				// Any failure while showing the message or exiting is swallowed, so the caller
				// gets no sign that the exit did not happen.
				return;
			}
		}

		/// <summary>
		/// Exits the application.
		/// </summary>
		public void EndProgram()
		{
			try 
			{
				Application.Exit();
			}
			catch (Exception e)
			{
				return;
			}
		}


		/// <summary>
		/// Creates the application's splash screen unless it is disabled
		/// </summary>
		public void StartSplashScreen()
		{
			// A disabled splash screen is never created, so ShowSplashScreen and StopSplashScreen
			// then do nothing.
			if (!m_splashIsDisabled)
			{
				// A second call reuses the existing splash screen instead of opening another.
				if (m_splash == null)
				{
					m_splash = new ctlrSplashScreen();
				}
			}
		}


		/// <summary>
		/// Shows the applications splash screen.
		/// </summary>
		/// <remarks>
		/// One should first call <see cref="StartSplashScreen"/> method
		/// in order to be shown the application's splash screen.
		/// <para>
		/// This method does not do anything by default. One should call other methods prior to calling this one.
		/// </para>
		/// </remarks>
		public void ShowSplashScreen()
		{
			if (m_splash != null)
			{
				m_splash.Show();
			}
		}


		/// <summary>
		/// Stop and close the program's <see cref="ctlrSplashScreen"/> 
		/// </summary>
		/// <remarks>
		/// Call this method only after one has called <see cref="StartSplashScreen"/>
		/// and <see cref="ShowSplashScreen"/> methods method previously.
		/// </remarks>
		public void StopSplashScreen()
		{
			if (m_splash != null)
			{
				m_splash.Close();
				// Cleared so pIdle stops trying to close it and a later StartSplashScreen can
				// build a new one.
				m_splash = null;
			}
		}


		/// <summary>
		/// Gets and Sets the value that indicates if 
		/// the applications splash screen (<see cref="ctlrSplashScreen"/>) is disabled
		/// </summary>
		public bool SplashScreenDisabled
		{
			get
			{
				return m_splashIsDisabled;
			}

			set
			{
				m_splashIsDisabled = value;
			}
		}


		/// <summary>
		/// Sets the applications Configuration settings
		/// </summary>
		public void SetApplicationInfo(ApplicationInfo appInfo)
		{
			m_myApplicationInfo = appInfo;

			// Throws when appInfo is null, after the null has already been stored.
			HelpHelper.ApplicationHelpFile = appInfo.Properties.ProgHelpFilename;
		}


		/// <summary>
		/// Invokes a process that will close the applications main window.
		/// This method is the prefered method to exit an application.
		/// </summary>
		public void ApplicationExit()
		{
			if (MainForm != null)
			{
				// Closing the main form leads to OnMainFormClosed and then EndProgram, so the
				// normal shutdown path runs.
				MainForm.Close();
			}
		}


		/// <summary>
		/// Sets the authorization object for the application.
		/// </summary>
		/// <param name="authorization">An authorization object that implements the <see cref="IAuthorization"/> interface.</param>
		public void SetAuthorization(IAuthorization authorization)
		{
			m_authorization = authorization;
		}


		/// <summary>
		/// Sets the task inspector object for the application.
		/// </summary>
		/// <param name="taskInspector">A task inspector object that implements the <see cref="ITaskInspector"/> interface.</param>
		public void SetTaskInspector(ITaskInspector taskInspector)
		{
			m_taskInspector = taskInspector;
		}
		#endregion



		#region protected members
		/// <summary>
		/// Ends the program when the main form is closed.
		/// </summary>
		protected override void OnMainFormClosed(object sender, System.EventArgs e)
		{
			// Overridden to call Application.Exit rather than just ending this context's thread,
			// so all open forms close too.
			EndProgram();
		}
		#endregion


		#region public static properties
		/// <summary>
		/// An shared instance of this object that can be accessed anywhere in the application.
		/// </summary>
		public static MyApplicationContext Instance
		{
			get
			{
				return m_instance;
			}
		}
		#endregion



		#region private members
		private void pIdle(object sender, EventArgs e)
		{
			//
			// We wait with the closing of 
			// the splash screen untill
			// the form has been shown
			//
			if (m_splash != null && MainForm != null && MainForm.Visible)
			{
				// Unhooked first so this check stops running on every later idle tick.
				Application.Idle -= new EventHandler(pIdle);
				MainForm.Activate();
				StopSplashScreen();
			}
		}


		private void pThreadingException(object sender, ThreadExceptionEventArgs e)
		{
			try
			{
				string title;
				string message;
				StringBuilder s;
				ctlrMessage.MessageResult result;

				s = new StringBuilder();
				// The user sees the resource text, the exception message and a prompt to continue;
				// the full detail goes in the dialog's expanded section.
				s.Append(ApplicationResource.ResourceManager["RES_ExceptionUnExpectedMessage"]);
				s.Append("\r\n");
				s.Append("Σφάλμα : ");
				s.Append(e.Exception.Message);
				s.Append("\r\n");
				s.Append(ApplicationResource.ResourceManager["RES_ExceptionUnExpectedMessageContinue"]);

				message = s.ToString();
				// Exceptions whose source starts with "DevExpress" are dropped without showing
				// anything; a null Source throws here and is swallowed below.
				if (e.Exception.Source.StartsWith("DevExpress") == true)
				{
					return;
				}

				result = ctlrMessage.Show(Convert.ToString(ApplicationResource.ResourceManager["RES_ExceptionUnExpectedTitle"])
					, message
					, ExceptionHelper.GetFullMessageException(e.Exception, true)
					, ctlrMessage.frmMessageType.OKCancel
					, DialogMessageIcon.Critical);

				// Only Cancel quits the application; OK returns to the message loop and the
				// program keeps running.
				if (result == ctlrMessage.MessageResult.Cancel)
				{
					Application.Exit();
				}
			}
			catch (Exception err)
			{
				// A failure while reporting the error is swallowed so the handler itself cannot
				// raise another thread exception.
				return;
			}
		}
		#endregion



		#region ISupportInitialize Members

		/// <summary>
		/// Currently not implemented
		/// </summary>
		public void BeginInit()
		{
		}

		/// <summary>
		/// Hooks the idle handler that closes the splash screen once the main form is shown
		/// </summary>
		public void EndInit()
		{
			// Must run after the main form is assigned; pIdle closes the splash screen only when
			// both it and a visible main form exist.
			Application.Idle += new EventHandler(this.pIdle);
		}
		#endregion




		#region IMyApplicationContext Members
	
		/// <summary>
		/// Gets or sets the applications main form.
		/// </summary>
		public Form MainForm
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return base.MainForm;
			}
			set
			{
				base.MainForm = value;
				if (value != null)
				{
					if (m_splash != null)
					{
						// Ties the splash screen to the main form as its owner while both are
						// shown.
						m_splash.FormOwner = value;
					}
					
					// Requires SetApplicationInfo to have been called first; otherwise this throws
					// on the null ApplicationInfo.
					MainForm.Text = ApplicationInfo.Properties.ProgDisplayName;
				}
			}
		}

		/// <summary>
		/// returns the applications security settings
		/// </summary>
		public IAuthorization Authorization
		{
			get
			{
				return m_authorization;
			}
		}


		/// <summary>
		/// returns the applications task inspector
		/// </summary>
		public ITaskInspector TaskInspector
		{
			get
			{
				return m_taskInspector;
			}
		}


		/// <summary>
		/// Gets the name of the current user
		/// </summary>
		public string CurrentUserName
		{
			get
			{
				// Throws while ApplicationInfo is still null.
				return ApplicationInfo.Properties.UserName;
			}
		}

		/// <summary>
		/// Gets the name of the main filer task that will be executed when
		/// the application starts
		/// </summary>
		public string ApplicationTaskName
		{
			get
			{
				return m_applicationTaskName;
			}
		}


		/// <summary>
		/// Gets the application's configuration settings
		/// </summary>
		public ApplicationInfo ApplicationInfo
		{
			get
			{
				return this.m_myApplicationInfo;
			}
		}
		#endregion
	}
}
