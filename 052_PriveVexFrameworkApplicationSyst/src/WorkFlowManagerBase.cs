/*
 * Drives application start-up as a fixed sequence of checks and setup steps that Initialize runs
 * on the calling thread, ending in the Windows Forms message loop and then closing work. Most
 * steps sit in their own try block. An ApplicationExitException there stops the splash screen and,
 * when it carries both a title and a message, exits through the context; any other exception shows
 * a critical message and exits. Subclasses supply the command line parser and change the sequence
 * through protected virtual hooks for system checks, licensing, databases, plug-ins, preferences,
 * views and closing. The m_initializeCompleted flag decides whether ApplicationExit aborts
 * start-up by throwing or asks Windows Forms to exit.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using PriveVex.Common;
using PriveVex.Common.Windows;
using PriveVex.Common.IO;
using PriveVex.Common.Configuration;
using PriveVex.Common.PlugIns;
using PriveVex.Common.Messenger;
using PriveVex.Polis;
using PriveVex.Polis.PolisManager;
using PriveVex.Framework.ApplicationSystem.Polis;
using PriveVex.Framework.ApplicationSystem.ApplicationManager;

using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;
using PriveVex.UIToolkit.UIProcess;



using PriveVex.Framework.ApplicationSystem;
using PriveVex.ExceptionManagement;




namespace PriveVex.Framework.ApplicationSystem
{
	/// <summary>
	/// Abstract start-up controller. A derived class must implement readCommandLine and may
	/// override the virtual hooks; a single instance both runs Initialize and serves
	/// ApplicationExit calls while the application runs.
	/// </summary>
	public abstract class WorkFlowManagerBase
	{
        #region Members
        
        /// <summary>
        /// False from the start of Initialize until the UI is loaded and EndInit has run; set true
        /// just before Application.Run. ApplicationExit reads it to choose between throwing and
        /// calling Application.Exit.
        /// </summary>
        private bool  m_initializeCompleted;
        #endregion
        #region Abstract methods

        /// <summary>
        /// Called once by Initialize. The result is cast to ApplicationCommandLineParser, so an
        /// implementation returning any other parser type fails there and is reported as a start-up
        /// parameter error. Throwing ApplicationExitException from here ends start-up without the
        /// critical message.
        /// </summary>
        protected abstract PriveVex.Common.CommandLineParserBase readCommandLine();
        #endregion
        #region constructor

        /// <summary>
        /// Culture and thread name are set on the current thread, so the instance should be built
        /// on the same thread that later calls Initialize and runs the message loop.
        /// </summary>
        public WorkFlowManagerBase()
        {
            

            //Ο παρακάτω κώδικας θα πρέπει να εκτελείται προτού γίνει οτιδήποτε UI στο Main thread
            pConfigureApplicationThead();

            //Ορίζει το επίπεδο εμφάνισης των μηνυμάτων
            pSetMessageDialogViewType();


        }
        #endregion
        #region Public methods

        /// <summary>
        /// Returns either after Application.Run ends or as soon as a step fails or a hook returns
        /// false. Only the failure path of the final UI step falls through to the closing hooks;
        /// every earlier failure returns before preApplicationClose and the session folder cleanup.
        /// </summary>
        public void Initialize(string applicationTaskName)
        {
            //Δημιουργια του αντικειμένου MyApplicationContext
            MyApplicationContext appContext = new MyApplicationContext(applicationTaskName);
            // Created up front so that checkLicense can fill it and the later steps (attribute
            // update, exception setup, Polis attributes, databases) all read the same instance.
            LicenseInfo licInfo = new LicenseInfo();
            // Reset here so that an ApplicationExit call made during any start-up step throws
            // ApplicationExitException, which the step wrappers below catch.
            m_initializeCompleted = false;

            //Ελεγχος του περιβάλοντος, της πρόσβασης στα αρχεία κλπ
            pCheckCurrentDirectory();

            ApplicationCommandLineParser appCommandLine;
            try
            {
                // A failed cast raises InvalidCastException, which falls into the general catch
                // below and is shown as a start-up parameter error.
                appCommandLine = (ApplicationCommandLineParser)readCommandLine();
                // The stored arguments are read again later: pViewCompleted checks their
                // ArgumentPath to decide whether onApplicationArgsProcess runs.
                appContext.SetApplicationArgs(appCommandLine);
               
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                // The splash screen is stopped first so the exit dialog is not hidden behind it.
                appContext.StopSplashScreen();
                // If the title or the message is empty, the method returns without calling
                // ExitProgram at all, so ApplicationExit() with no arguments ends start-up
                // silently.
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                // Nothing after this point runs; in particular preApplicationClose and the session
                // folder cleanup at the end are skipped.
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Παράμετροι εκκίνησης", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Ελεγχος περιβάλλοντος απο χειροκίνητη ενεργοποίηση της εφαρμογής
            try
            {
                // The base version checks the Windows regional settings; overrides can add checks
                // or call ApplicationExit to stop quietly.
                checkSystem();
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Έλεγχος συστήματος", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Eγκατάσταση των απαραίτητων listeners
            try
            {
                // This step has no ApplicationExitException handler, so such an exception from
                // StartProgram is treated like any other: a critical message and
                // ExitProgram(true).
                appContext.StartProgram();
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Αρχικοποίηση προγράμματος", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Ανάγνωση στοιχείων εφαρμογής αποδοχής
            PriveVex.Common.ApplicationInfo appInfo;
            try
            {
                // Must run before the folder checks, which read appContext.ApplicationInfo.ProgKey
                // set by this call.
                appInfo = pReadApplicationInfo(appContext);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                // Unlike the earlier catches, this one stops the splash screen before showing the
                // critical message.
                appContext.StopSplashScreen();
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Ανάγνωση αρχικών τιμών", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Έλεγχος για την ύπαρξη των φακέλων που απαιτούνται για την ορθή λειτουργία της εφαρμογής
            //ακόμα αν δεν υπάρχουν τότε μέσα στη CheckApplicationFolders() γίνεται η αρχικοποίησή τους
            try
            {
                // Resolves folders against the working directory chosen by pCheckCurrentDirectory
                // at the start of Initialize.
                pCheckApplicationFolders(appContext);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Έλεγχος των φακέλων της εφαρμογής.", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Έλεγχος για το αν τα Windows είναι έτοιμα να κλείσουν
            try
            {
                // pCheckHasShutdownStarted throws ApplicationException rather than
                // ApplicationExitException, so a shutting-down system is reported through the
                // general catch.
                pCheckHasShutdownStarted();
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                // The exception message is used as both the caption and the text of the dialog.
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical(ex1.Message, ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Έλεγχος για την ύπαρξη του  Microsoft .NET Framework 1.1 SP1
            try
            {
                // The check reads appInfo.NetVersion, so it depends on pReadApplicationInfo having
                // succeeded.
                pCheckDotNetSP1(appInfo);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Έλεγχος Microsoft .NET Framework 1.1 SP1", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Ελεγχος του αν το Instance του προγράμματος είναι το μοναδικό
            try
            {
                // A second instance makes pCheckSingleInstance throw ApplicationException, which
                // reaches the general catch and shows the single-instance message.
                pCheckSingleInstance(appContext);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Έλεγχος μοναδικής ύπαρξης της εφαρμογής.", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }


            //Προετοιμασία της εφαρμογής για έναρξη
            try
            {
                // The base version loads Polis and wraps any failure in an ApplicationException
                // whose inner exception is the original.
                prepareApplication(appInfo);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Έλεγχος Πόλης για Windows", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Εφαρμογή της εφαρμογής εισαγώμενων κλάσεων που επεκτείνουν τον έλεγχο της εφαρμογής απο άλλα προγράμματα
            //επέκτασης του συστήματος
            try
            {
                // Plug-ins are applied before data configuration is loaded; this catch shows the
                // same caption as the data step below.
                applyPlugIns(appInfo);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Έλεγχος αρχείων δεδομένων", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Προετοιμασία αρχείων δεδομένων
            try
            {
                // The base version loads the data query, viewer and translator settings into
                // QueryTransfer.
                prepareData(appInfo);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                Exception ex1 = ex;
                PriveVex.UIToolkit.UICommon.ctlrMessage.ShowCritical("Έλεγχος αρχείων δεδομένων", ex1.Message);
                appContext.ExitProgram(true);
                return;
            }

            //Έλεγχος του που και αν υπάρχουν τα αρχεία της άδειας χρήσης
            try
            {
                // When checkLicense returns false Initialize returns without a message or
                // ExitProgram call, so an override that rejects the licence must report and exit
                // by itself. The base version always returns false, so a subclass must override it
                // to get past this point.
                if (!checkLicense(appContext, appInfo, licInfo))
                {
                    return;
                }
                // Licence data is copied into the application properties only after a successful
                // check; DemoMode set here is what the base checkDatabases reads next.
                pUpdateApplicationAttributes(appInfo, licInfo);
                // Authorization, task inspector and log are set in this order; the log reads
                // appContext.ApplicationInfo.Properties already updated above.
                pSetAuthorization(appContext);
                pSetTaskInspector(appContext);
                pSetApplicationLog(appContext);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = (ApplicationExitException)(ApplicationExitEx);

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                // Goes through pOnErrorLoading, which also clears the session folders before the
                // virtual error handler runs.
                pOnErrorLoading(appContext, "Έλεγχος άδειας χρήσης", ex.Message, ExceptionHelper.GetFullMessageException(ex));
                return;
            }
            //Έλεγχος του που και αν υπάρχουν τα αρχεία της βάσης δεδομένων
            try
            {
                // A false result ends start-up silently, as with checkLicense. With the base
                // version, a licence that set DemoMode to true stops here.
                if (!checkDatabases(licInfo, appInfo))
                {
                    return;
                }
                // SafeMode is pushed to the static QueryTransfer only after the databases were
                // accepted.
                pSetSafeMode(appInfo);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                pOnErrorLoading(appContext, "Έλεγχος βάσης δεδομένων", ex.Message, ExceptionHelper.GetFullMessageException(ex));
                return;
            }

            //Έλεγχος και αρχικοποίηση των φακέλων του χρήστη
            try
            {
                // User folders first, then session folders; both are keyed by ProgKey, UserName
                // and the framework version from appSettings.
                pCheckApplicationUserFolders(appContext);

                pCheckApplicationSessionFolders(appContext);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                // This path passes the exception object, so the message manager receives the whole
                // exception rather than just its text.
                pOnErrorLoading(appContext, "Έλεγχος των φακέλων χρήστη.", ex);
                return;
            }

            //Εκίνηση splash screen
            try
            {
                // The splash screen is shown only now, after licence and databases have been
                // checked.
                pStartSplashScreen(appContext);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                appContext.StopSplashScreen();
                // Lets pending window messages be handled after the splash screen is stopped and
                // before the error dialog opens.
                Application.DoEvents();
                pOnErrorLoading(appContext, "Εμφάνιση splash screen.", ex.Message, ExceptionHelper.GetFullMessageException(ex));
                return;
            }
			//Configure Exeption Handler
			pConfigureExceptions(appInfo, licInfo);
            //Modify your polis attibutes
            try
            {
                // Polis attributes, workspaces and preferences share one handler; pLoadWorkspaces
                // also fixes the task name that the home view uses later.
                pUpdatePolisAttibutes(appInfo, licInfo);
                //Ανάγνωση των ρυθμίσεων  και αρχικοποίηση των βάσεων δεδομένων Workspace
                pLoadWorkspaces(appContext);

                //Apply Preferences
                applyPreferences();
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    // This exit path passes false for both flags, while the other
                    // ApplicationExitException handlers pass false and true.
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, false);
                }
                return;
            }
            catch (Exception ex)
            {
                appContext.StopSplashScreen();
                Application.DoEvents();
                // The program display name from the application info is used as the error caption.
                pOnErrorLoading(appContext, appContext.ApplicationInfo.Properties.ProgDisplayName, ex.Message, ExceptionHelper.GetFullMessageException(ex));
                return;
            }

            // φόρτωση του εργαλείου εργασίας και της αρχικής οθόνης με τα W2W και τις εργασίες που ισχύουν για το συγκεκριμένο χρήστη
            try
            {
                // Main view and toolbox view are activated first; the home view follows later,
                // once the main form becomes visible.
                pLoadUI(appContext);
                appContext.EndInit();
                // From here on ApplicationExit calls Application.Exit instead of throwing.
                m_initializeCompleted = true;
                // Blocks until the context ends the message loop; control then continues to the
                // closing steps below.
                System.Windows.Forms.Application.Run(appContext);
            }
            catch (ApplicationExitException ApplicationExitEx)
            {
                ApplicationExitException appExitEx = ApplicationExitEx;

                appContext.StopSplashScreen();
                if (appExitEx.Title != string.Empty && appExitEx.Message != string.Empty)
                {
                    appContext.ExitProgram(appExitEx.Title, appExitEx.Message, false, true);
                }
                return;
            }
            catch (Exception ex)
            {
                appContext.StopSplashScreen();
                Application.DoEvents();
                // There is no return here, so after this error the closing hook and session folder
                // cleanup still run.
                pOnErrorLoading(appContext, appContext.ApplicationInfo.Properties.ProgDisplayName, ex.Message, ExceptionHelper.GetFullMessageException(ex));
			}
        	//Closing
            try
            {
                // Exceptions from the closing hook are ignored so that the session folder cleanup
                // below always gets its turn.
                preApplicationClose(new ApplicationClosedEventArgs(appContext));
            }
            catch (Exception)
            {
            }

            try
            {
                // Cleanup failures are ignored; Initialize returns normally either way.
                pClearApplicationSessionFolders(appContext);
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// With an empty task name, pLoadWorkspaces takes the TaskId of the first workspace it
        /// creates as the application task.
        /// </summary>
        public void Initialize()
        {
            this.Initialize(string.Empty);
		}

        /// <summary>
        /// During start-up this throws ApplicationExitException for the surrounding step handler;
        /// for example, ApplicationExit("T", "M") from a checkLicense override stops the splash
        /// screen and calls ExitProgram("T", "M", false, true). After start-up it calls
        /// Application.Exit, which ends Application.Run.
        /// </summary>
        public void ApplicationExit(string title, string message)
        {
            if (!m_initializeCompleted)
            {
                throw new ApplicationExitException(title, message);
            }
            Application.Exit();
        }

        public void ApplicationExit()
        {
            // With both strings empty, a call during start-up ends Initialize without any exit
            // dialog or ExitProgram call.
            ApplicationExit(string.Empty, string.Empty);
        }
        #endregion
        #region Protected Virtual Methods

        /// <summary>
        /// CheckRegionalSettings fills errorMessage through the ref parameter, and that text
        /// becomes the exception message shown under the system check caption.
        /// </summary>
        protected virtual void checkSystem()
        {
            string errorMessage = "";
            if (!WindowsSettings.CheckRegionalSettings(ref errorMessage))
            {
                throw new ApplicationException(errorMessage);
            }
        }

        /// <summary>
        /// Called once by pSetAuthorization; the result is stored on the application context.
        /// </summary>
        protected virtual IAuthorization GetAuthorization()
        {
            return new DefaultAuthorization();
        }

        /// <summary>
        /// The base supplies no task inspector, so null is passed to SetTaskInspector.
        /// </summary>
        protected virtual ITaskInspector GetTaskInspector()
        {
            return null;
        }
        /// <summary>
        /// Receives the shared LicenseInfo to fill; returning true lets Initialize copy its data
        /// into appInfo.
        /// </summary>
        protected virtual bool checkLicense(MyApplicationContext appContext, PriveVex.Common.ApplicationInfo appInfo, LicenseInfo licInfo)
        {
            return false;
        }

        /// <summary>
        /// Returns true only when the application properties are not in demo mode; demo mode comes
        /// from the licence copied in just before.
        /// </summary>
        protected virtual bool checkDatabases(LicenseInfo licInfo, PriveVex.Common.ApplicationInfo appInfo)
        {
            if (!appInfo.Properties.DemoMode)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Wrapping keeps the original failure as the inner exception while the shown message names
        /// the Polis installation.
        /// </summary>
        protected virtual void prepareApplication(PriveVex.Common.ApplicationInfo appInfo)
        {
            try
            {
                pLoadPolis();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Εσφαλμένη εγκατάσταση της εφαρμογής 'Πόλη για Windows'", ex);
            }
        }
        /// <summary>
        /// Plug-ins are set up only when the plugInsConfiguration section is not empty;
        /// ApplicationPlugIn is registered with the manager before it is initialised with that
        /// section.
        /// </summary>
        protected virtual void applyPlugIns(PriveVex.Common.ApplicationInfo appInfo)
        {
            PriveVex.Common.PlugIns.PlugInsConfigSettings plugInsConfig;
            plugInsConfig = (PriveVex.Common.PlugIns.PlugInsConfigSettings)ConfigurationCache.GetManager().GetConfigSettings("plugInsConfiguration", typeof(PlugInsConfigSettings));
            if (!plugInsConfig.IsEmpty())
            {
                PriveVex.Common.PlugIns.PlugInsManager plugInManager = ConfigurationCache.GetPlugInsManager();
                plugInManager.AddPlugIn(typeof(ApplicationPlugIn));
                plugInManager.Initialize(plugInsConfig);
            }
        }
        /// <summary>
        /// Any failure while reading the data settings is rethrown as an ApplicationException with
        /// the original as inner exception.
        /// </summary>
        protected virtual void prepareData(PriveVex.Common.ApplicationInfo appInfo)
        {
            try
            {
                pLoadDataConfigFiles();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Εσφαλμένη ανάγνωση των app_data*.config", ex);
            }
        }

        /// <summary>
        /// Called between StartSplashScreen and ShowSplashScreen, so overrides can change the
        /// splash screen before it becomes visible.
        /// </summary>
        protected virtual void preSplashScreenOpen(PreSplashScreenOpenEventArgs args)
        {
        }

        /// <summary>
        /// Reads the preference page names from uipConfiguration and creates each page through the
        /// factory; names for which the factory returns null are skipped.
        /// </summary>
        protected virtual void applyPreferences()
        {
            PriveVex.Windows.Forms.Tools.PreferencesPagesContainer prefContainer;
            PriveVex.UIToolkit.UIProcess.PreferencePageFactory prefFactory;
            System.Collections.ArrayList pages;
            string pageName;
            PriveVex.UIToolkit.UICommon.IPreferencePage prefPage;
            PriveVex.UIToolkit.UIProcess.UIPConfigSettings uipConfigSettings;
            uipConfigSettings = (PriveVex.UIToolkit.UIProcess.UIPConfigSettings)PriveVex.Common.Configuration.ConfigurationCache.GetManager().GetConfigSettings("uipConfiguration", typeof(PriveVex.UIToolkit.UIProcess.UIPConfigSettings));

            pages = uipConfigSettings.GetPreferencePagesSettings().Names;
            prefFactory = new PriveVex.UIToolkit.UIProcess.PreferencePageFactory();
            prefContainer = new PriveVex.Windows.Forms.Tools.PreferencesPagesContainer();
            // Runs pages.Count times; with no configured pages nothing is created or applied.
            for (int i = 0; i <= pages.Count - 1; i++)
            {
                pageName = Conversions.ToString(pages[i]);
                prefPage = prefFactory.Create(pageName, uipConfigSettings);
                if ((prefPage != null))
                {
                    // Each page is added to the container before its current values are applied.
                    prefContainer.AddPage(prefPage);
                    prefPage.ApplyCurrentValues();
                }
            }
        }

		/// <summary>
		/// Shows the exception and exits. An override replaces both steps, and Initialize returns
		/// right after calling it.
		/// </summary>
		protected virtual void onErrorLoading(MyApplicationContext appContext, string errorHeader, System.Exception ex)
        {
            ApplicationMessageManager.ShowException(errorHeader, ex);
            appContext.ExitProgram(true);
        }
        /// <summary>
        /// Same as the exception overload, but with the message and the full detail text already
        /// separated.
        /// </summary>
        protected virtual void onErrorLoading(MyApplicationContext appContext, string errorHeader, string errorMessage, string errorDetails)
        {
            ApplicationMessageManager.ShowCritical(errorHeader, errorMessage, errorDetails);
            appContext.ExitProgram(true);
        }

        /// <summary>
        /// Called once for every workspace the factory creates, right after it is registered and
        /// given the default site.
        /// </summary>
        protected virtual void onWorkspaceLoaded(WorkspaceLoadedEventArgs args)
        {
        }

        /// <summary>
        /// The proposed task name replaces the current one only when it is non-empty and differs:
        /// with current task "A", a proposal of "" or "A" changes nothing, while "B" sets "B".
        /// </summary>
        protected virtual void onMainViewActivate(ViewActivatedEventArgs args)
        {
            if (Conversions.ToString(args.ProposedTaskName) != string.Empty && Conversions.ToString(args.ProposedTaskName) != Operators.ConcatenateObject(args.AppContext.ApplicationTaskName, string.Empty).ToString())
            {
                args.AppContext.SetApplicationTaskName(args.ProposedTaskName);
            }
            // The UI loader builds the main view from the context; the message dialog owner is set
            // after it.
            PriveVex.UIToolkit.UIApplication.UILoader appUI = new PriveVex.UIToolkit.UIApplication.UILoader();
            appUI.Initialize(args.AppContext);

            //Set the dialog Owner, if the main Form does not exist then the owner is null.
            pSetMainViewDialog(args.AppContext);
            return;
        }
        /// <summary>
        /// Runs the toolbox tasks unless the arguments are cancelled. Every exception is caught and
        /// the method returns, so toolbox failures never stop start-up.
        /// </summary>
        protected virtual void onToolBoxViewActivate(ViewActivatedEventArgs args)
        {
            if (!args.Cancel)
            {
                try
                {
                    MessengerBroadcast.AddMessage(PriveVex.UIToolkit.UIApplication.UIApplicationResource.ResourceManager["RES_MessageInitializingToolBoxView"], SeverityType.Debug);
                    TaskManager.ExecuteToolBoxTasks();
                }
                catch (UnfinishedViewException)
                {
                    return;
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    // Both branches return, so an unfinished view inside a reflection call ends
                    // the method the same way as any other error.
                    if (ex.InnerException != null && ex.InnerException is UnfinishedViewException)
                    {
                        return;
                    }
                    return;
                }
                catch (Exception)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Starts the default home task when no task name is proposed, otherwise the named one. As
        /// with the toolbox, all exceptions are caught and ignored.
        /// </summary>
        protected virtual void onHomeViewActivate(ViewActivatedEventArgs args)
        {
            try
            {
                MessengerBroadcast.AddMessage(PriveVex.UIToolkit.UIApplication.UIApplicationResource.ResourceManager["RES_MessageInitializingHomeView"], SeverityType.Debug);
                if (Conversions.ToString(args.ProposedTaskName) == string.Empty)
                {
                    TaskManager.ExecuteHomeTask();
                }
                else
                {
                    TaskManager.ExecuteHomeTask(args.ProposedTaskName);
                }
            }
            catch (UnfinishedViewException)
            {
                return;
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                if (ex.InnerException != null && ex.InnerException is UnfinishedViewException)
                {
                    return;
                }
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Hook run through BeginInvoke after the home view when the command line has an argument
        /// path; empty by default.
        /// </summary>
        protected virtual void onApplicationArgsProcess(ApplicationEventArgs args)
        {
        }

        /// <summary>
        /// Hook for the main view closing in SDI mode; setting Cancel on the arguments is copied
        /// back to keep the view open.
        /// </summary>
        protected virtual void onApplicationClosing(ApplicationClosingEventArgs args)
        {
        }

        /// <summary>
        /// Hook run after the message loop ends or after a failure while loading the UI.
        /// </summary>
        protected virtual void preApplicationClose(ApplicationClosedEventArgs args)
        {
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Writes the header and message to the console, clears the session folders, then lets the
        /// virtual handler show the error and exit.
        /// </summary>
        private void pOnErrorLoading(MyApplicationContext appContext, string errorHeader, System.Exception ex)
        {
            Console.Write(string.Format("{0} : {1} {2}", errorHeader, ex.Message, System.Environment.NewLine));
            pClearApplicationSessionFolders(appContext);
            onErrorLoading(appContext, errorHeader, ex);
        }
        /// <summary>
        /// Same order as the exception overload, used when only message text and detail text are at
        /// hand.
        /// </summary>
        private void pOnErrorLoading(MyApplicationContext appContext, string errorHeader, string errorMessage, string errorDetails)
        {
            Console.Write(string.Format("{0} : {1} {2}", errorHeader, errorMessage, System.Environment.NewLine));
            pClearApplicationSessionFolders(appContext);
            onErrorLoading(appContext, errorHeader, errorMessage, errorDetails);
        }
		/// <summary>
		/// For each startup workspace name in wspConfiguration, writes a progress message (display
		/// name, or the plain name when that is empty), creates the workspace, gives it a shared
		/// default site and registers it. Names for which the factory returns null are skipped.
		/// </summary>
		private void pLoadWorkspaces(MyApplicationContext appContext)
        {
            string disName = string.Empty;
            string progMessage = string.Empty;
            string workspaceName = string.Empty;
            IConfigurationSettings configSettings;
            IWorkspaceSite defaultWorkspaceSite;
            WorkspaceBase appWorkspace;
            WorkspaceFactory workspaceFactory;
            try
            {
                // One section instance and one default site are shared by all workspaces created
                // in the loop.
                configSettings = ConfigurationCache.GetManager().GetConfigSettings("wspConfiguration", typeof(WorkspaceConfigSettings));

                defaultWorkspaceSite = new WorkspaceSite();

                workspaceFactory = new WorkspaceFactory();
                foreach (object workspaceItem in ((WorkspaceConfigSettings)configSettings).GetStartupWorkspaceNames())
                {
                    workspaceName = Conversions.ToString(workspaceItem);
                    disName = Conversions.ToString(((WorkspaceConfigSettings)configSettings).GetDisplayName(workspaceName));
                    if (disName != string.Empty)
                    {
                        progMessage = ApplicationResource.ResourceManager.FormatMessage("Res_InitializingWorkspace", new object[] { disName });
                    }
                    else
                    {
                        progMessage = ApplicationResource.ResourceManager.FormatMessage("Res_InitializingWorkspace", new object[] { workspaceName });
                    }
                    appContext.WriteMessage(progMessage);

                    appWorkspace = workspaceFactory.Create(workspaceName, (WorkspaceConfigSettings)configSettings);
                    if ((appWorkspace != null))
                    {
                        appWorkspace.SetDefaultSite(defaultWorkspaceSite);
                        MyApplication.AddWorkspace(appWorkspace);
                        // The first workspace's task is the home task when none was asked for.
                        if (string.IsNullOrEmpty(appContext.ApplicationTaskName))
                        {
                            // Only the first created workspace can set the task name, because
                            // afterwards it is no longer empty; a null TaskId becomes an empty
                            // string.
                            appContext.SetApplicationTaskName(((WorkspaceConfigSettings)configSettings).GetWorkspaceTypeSettings(workspaceName).TaskId ?? string.Empty);
                        }
                        onWorkspaceLoaded(new WorkspaceLoadedEventArgs(appWorkspace));
                    }
                }
            }
            catch (ApplicationExitException)
            {
                throw;
            }
            catch (Exception)
            {
                // Writes "<name> Failed." for the workspace being processed, then rethrows the
                // original exception to Initialize.
                progMessage = string.Format("{0} Failed.", workspaceName);
                appContext.WriteMessage(progMessage);
                throw;
            }
        }
        private void pSetAuthorization(MyApplicationContext appContext)
        {
            // The authorization object comes from the overridable GetAuthorization.
            appContext.SetAuthorization(this.GetAuthorization());
		}
        private void pSetApplicationLog(MyApplicationContext appContext)
        {
            // Starts the service log with the application properties, which by now include the
            // licence data.
            ServiceAgent agent = new ServiceAgent();
            agent.StartLog(appContext.ApplicationInfo.Properties);
        }
        private void pSetTaskInspector(MyApplicationContext appContext)
        {
            appContext.SetTaskInspector(this.GetTaskInspector());
        }
		/// <summary>
		/// Activates the main view and then the toolbox view. In SDI mode it also waits for the
		/// frame form to become visible before the home view starts and forwards the main view's
		/// closing event.
		/// </summary>
		private void pLoadUI(MyApplicationContext appContext)
        {
            onMainViewActivate(new ViewActivatedEventArgs(appContext));
            onToolBoxViewActivate(new ViewActivatedEventArgs(appContext));
            // Assumes the context's main form implements IMainView; onMainViewActivate is expected
            // to have created it.
            PriveVex.UIToolkit.UIProcess.IMainView mainView = (PriveVex.UIToolkit.UIProcess.IMainView)appContext.MainForm;
            if (mainView.SDIMode)
            {
                ((System.Windows.Forms.Form)mainView.FrameView).VisibleChanged += pViewCompleted;
                mainView.MainViewClosing += pMainViewClosing;
            }
        }
		/// <summary>
		/// Handles only the first change to visible, removing itself so the home view is started
		/// once.
		/// </summary>
		private void pViewCompleted(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form mainForm = (System.Windows.Forms.Form)(sender);
            if (mainForm.Visible)
            {
                mainForm.VisibleChanged -= pViewCompleted;
                MyApplicationContext appContext = MyApplicationContext.Instance;
                onHomeViewActivate(new ViewActivatedEventArgs(appContext));
                // Argument processing is queued with BeginInvoke so it runs after the current
                // message handling, once the home view is up.
                if (Conversions.ToString(appContext.GetApplicationArgs().ArgumentPath) != string.Empty)
                {
                    Application.DoEvents();
                    ApplicationEventHandler aph = new ApplicationEventHandler(pApplicationArgsProcess);
                    appContext.MainForm.BeginInvoke(aph, new object[] { this, new ApplicationEventArgs(appContext) });
                }
            }            
            return;
		}
		private void pApplicationArgsProcess(object sender, ApplicationEventArgs args)
        {
            onApplicationArgsProcess(args);
        }

		/// <summary>
		/// Copies the view's Cancel flag into the application arguments and back, so an
		/// onApplicationClosing override can stop the closing.
		/// </summary>
		private void pMainViewClosing(object sender, CancelEventArgs args)
        {
            ApplicationClosingEventArgs appClosingArgs = new ApplicationClosingEventArgs(MyApplicationContext.Instance, args.Cancel);
            onApplicationClosing(appClosingArgs);
            args.Cancel = appClosingArgs.Cancel;
        }
        /// <summary>
        /// Reads the defaultSettings section, stores the resulting ApplicationInfo on the context
        /// and returns the same object for the later steps.
        /// </summary>
        private PriveVex.Common.ApplicationInfo pReadApplicationInfo(MyApplicationContext appContext)
        {
            PriveVex.Common.ApplicationInfo applicationInfo;
            IConfigurationSettings defaultSettings = ConfigurationCache.GetManager().GetConfigSettings("defaultSettings");
            applicationInfo = ((DefaultSettingsConfiguration)defaultSettings).GetApplicationInfo();
            appContext.SetApplicationInfo(applicationInfo);
            return applicationInfo;
        }
        private void pSetSafeMode(PriveVex.Common.ApplicationInfo appInfo)
        {
            // QueryTransfer.SafeMode is static, so the value applies to all later data queries.
            PriveVex.Data.DbHelper.QueryTransfer.SafeMode = appInfo.Properties.SafeMode;
        }
        private void pLoadPolis()
        {
            PolisLoader.StartPolis();
        }
        /// <summary>
        /// tempAppInfo refers to the same object as appInfo, so the licence fields are written
        /// straight into the application properties; a null licence leaves them unchanged.
        /// </summary>
        private void pUpdateApplicationAttributes(PriveVex.Common.ApplicationInfo appInfo, LicenseInfo lic)
        {
            if (lic == null)
            {
                return;
            }
            PriveVex.Common.ApplicationInfo tempAppInfo = appInfo;
            tempAppInfo.Properties.SerialNumber = lic.SerialNumber;
            tempAppInfo.Properties.CustomerName = lic.CustomerName;
            tempAppInfo.Properties.DateFrom = lic.DateFrom;
            tempAppInfo.Properties.DateTo = lic.DateTo;
            tempAppInfo.Properties.DemoMode = lic.DemoMode;
            tempAppInfo.Properties.Mode = 0;
            tempAppInfo.Properties.LiveUpdateVersion = "3";
        }
        /// <summary>
        /// Writes the Polis attributes only for a licence that is not a demo, an application not in
        /// safe mode, and an authenticated licence; any other combination writes nothing.
        /// </summary>
        private void pUpdatePolisAttibutes(PriveVex.Common.ApplicationInfo appInfo, LicenseInfo lic)
        {
            if (lic == null)
            {
                return;
            }
            if (!lic.DemoMode)
            {
                if (!appInfo.Properties.SafeMode)
                {
                    if (lic.Authenticated)
                    {
                        PolisInfo.SetPolisAttribute(PolisInfo.PolisAttribures.LastUserEmail, appInfo.Properties.Email);
                        PolisInfo.SetPolisAttribute(PolisInfo.PolisAttribures.LastUserSerialNumber, lic.SerialNumber);
                        PolisInfo.SetPolisAttribute(PolisInfo.PolisAttribures.LastUserCustomerName, lic.CustomerName);

                        PolisInfo.SetPolisProgramAttribute(PolisInfo.PolisProgramAttribures.LastStartup, appInfo.ProgKey, appInfo.Properties.ProgMainExtension);
                        PolisInfo.SetPolisProgramAttribute(PolisInfo.PolisProgramAttribures.LastUserName, appInfo.ProgKey, appInfo.Properties.UserName);
                        PolisInfo.SetPolisProgramAttribute(PolisInfo.PolisProgramAttribures.LastUserCustomerName, appInfo.ProgKey, lic.CustomerName);
                        PolisInfo.SetPolisProgramAttribute(PolisInfo.PolisProgramAttribures.LastUserSerialNumber, appInfo.ProgKey, lic.SerialNumber);
                        PolisInfo.SetPolisProgramAttribute(PolisInfo.PolisProgramAttribures.LastUserEmail, appInfo.ProgKey, appInfo.Properties.Email);
                        PolisInfo.SetPolisProgramAttribute(PolisInfo.PolisProgramAttribures.LastUserVersion, appInfo.ProgKey, appInfo.Properties.Version);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the viewer, query and translator XML nodes through static QueryTransfer setters,
        /// then hands the new QueryTransfer instance to DbLoadHelper.
        /// </summary>
        private void pLoadDataConfigFiles()
        {
            PriveVex.Data.DbHelper.QueryTransfer queryTransferinfo = new PriveVex.Data.DbHelper.QueryTransfer();
            PriveVex.UIToolkit.UICommon.Configuration.Settings.ApplicationConfigSettings settings;
            settings = (PriveVex.UIToolkit.UICommon.Configuration.Settings.ApplicationConfigSettings)ConfigurationCache.GetManager().GetConfigSettings("appConfiguration", typeof(PriveVex.UIToolkit.UICommon.Configuration.Settings.ApplicationConfigSettings));
            PriveVex.Data.DbHelper.QueryTransfer.SetDataQueryViewersXmlNode(settings.GetXmlSettings(PriveVex.UIToolkit.UICommon.Configuration.Settings.ApplicationConfigSettings.ApplicationSettings.QueryViewers));
            PriveVex.Data.DbHelper.QueryTransfer.SetDataQueriesXmlNode(settings.GetXmlSettings(PriveVex.UIToolkit.UICommon.Configuration.Settings.ApplicationConfigSettings.ApplicationSettings.DataQueries));
            PriveVex.Data.DbHelper.QueryTransfer.SetDataTranslatorsXmlNode(settings.GetNavSettings(PriveVex.UIToolkit.UICommon.Configuration.Settings.ApplicationConfigSettings.ApplicationSettings.Translators));

            PriveVex.Data.DbHelper.DbLoadHelper.QueryTransfer = queryTransferinfo;
        }
        /// <summary>
        /// Moves the working directory to the folder of the entry assembly, then into the subfolder
        /// named by Res_Path_Bin when it exists there; for an executable in folder F with that
        /// subfolder S present, the result is F\S.
        /// </summary>
        private void pCheckCurrentDirectory()
        {
            System.IO.FileInfo fileInfo;
            fileInfo = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location);

            if (!object.Equals(System.Environment.CurrentDirectory, fileInfo.DirectoryName))
            {
                System.Environment.CurrentDirectory = fileInfo.DirectoryName;
            }
            if (System.IO.Directory.Exists(System.Environment.CurrentDirectory + @"\" + ApplicationResource.ResourceManager["Res_Path_Bin"]))
            {
                System.Environment.CurrentDirectory = System.Environment.CurrentDirectory + @"\" + ApplicationResource.ResourceManager["Res_Path_Bin"];

            }


        }
        /// <summary>
        /// Checks the application directories for ProgKey and the framework version read from
        /// appSettings, against the current working directory.
        /// </summary>
        private void pCheckApplicationFolders(MyApplicationContext appContext)
        {
            string applicationVersion = System.Configuration.ConfigurationSettings.AppSettings.Get(ApplicationResource.ResourceManager["Res_AttributeName_FrameworkVersion"]);
            PriveVex.Common.IO.PathResolver.CheckApplicationDirectories(System.Environment.CurrentDirectory, appContext.ApplicationInfo.ProgKey, applicationVersion, true);
        }

        /// <summary>
        /// Same inputs as the application folder check plus the user name from the application
        /// properties.
        /// </summary>
        private void pCheckApplicationUserFolders(MyApplicationContext appContext)
        {
            string applicationVersion = System.Configuration.ConfigurationSettings.AppSettings.Get(ApplicationResource.ResourceManager["Res_AttributeName_FrameworkVersion"]);
            PriveVex.Common.IO.PathResolver.CheckApplicationUserDirectories(System.Environment.CurrentDirectory, appContext.ApplicationInfo.ProgKey, appContext.ApplicationInfo.Properties.UserName, applicationVersion, true);
        }
        /// <summary>
        /// Session folders are keyed like the user folders and are cleared again at the end of
        /// Initialize or on a load error.
        /// </summary>
        private void pCheckApplicationSessionFolders(MyApplicationContext appContext)
        {
            string applicationVersion = System.Configuration.ConfigurationSettings.AppSettings.Get(ApplicationResource.ResourceManager["Res_AttributeName_FrameworkVersion"]);
            PriveVex.Common.IO.PathResolver.CheckApplicationSessionFolders(System.Environment.CurrentDirectory, appContext.ApplicationInfo.ProgKey, appContext.ApplicationInfo.Properties.UserName, applicationVersion, true);
        }
        /// <summary>
        /// Unlike the check methods, the clear call takes no base directory.
        /// </summary>
        private void pClearApplicationSessionFolders(MyApplicationContext appContext)
        {
            string applicationVersion = System.Configuration.ConfigurationSettings.AppSettings.Get(ApplicationResource.ResourceManager["Res_AttributeName_FrameworkVersion"]);
            PriveVex.Common.IO.PathResolver.ClearApplicationSessionFolders(appContext.ApplicationInfo.ProgKey, appContext.ApplicationInfo.Properties.UserName, applicationVersion);
        }
        /// <summary>
        /// Either returns true or throws; a false result never occurs.
        /// </summary>
        private bool pCheckSingleInstance(MyApplicationContext appContext)
        {
            if (!MyApplicationContext.IsFirstInstance)
            {
                throw new System.ApplicationException(ApplicationResource.ResourceManager["RES_ExceptionSingleInstance"]);
            }
            return true;
        }
        /// <summary>
        /// Either returns true or throws when Windows has begun shutting down.
        /// </summary>
        private bool pCheckHasShutdownStarted()
        {
            if (System.Environment.HasShutdownStarted)
            {
                throw new System.ApplicationException(ApplicationResource.ResourceManager["RES_ExceptionWindowsShuttingDown"]);
            }
            return true;
        }
        /// <summary>
        /// Names the thread and sets the UI culture from the "culture" app setting, lowercased; for
        /// example "EL-GR" becomes "el-gr". In both branches Application.CurrentCulture is then set
        /// to the thread's UI culture.
        /// </summary>
        private void pConfigureApplicationThead()
        {
            System.Threading.Thread.CurrentThread.Name = "MainThread";

            string currentCulture = System.Configuration.ConfigurationSettings.AppSettings.Get("culture");

            if (!string.IsNullOrEmpty(currentCulture) && currentCulture.Trim() != string.Empty)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Conversions.ToString(Operators.ConcatenateObject(currentCulture, string.Empty)).ToLower());
                Application.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            }
            else
            {
                Application.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            }

        }
        /// <summary>
        /// The dialog type is registered before any message can be shown, including the start-up
        /// errors in Initialize.
        /// </summary>
        private void pSetMessageDialogViewType()
        {
            PriveVex.UIToolkit.UICommon.ctlrMessage.SetMessageViewDialogType(typeof(PriveVex.Windows.Forms.Tools.frmMessage));
        }
        /// <summary>
        /// Called after the main view is built; dialogs shown afterwards use the main form as
        /// owner.
        /// </summary>
        private void pSetMainViewDialog(MyApplicationContext appContext)
        {
            PriveVex.UIToolkit.UICommon.ctlrMessage.SetMainViewDialog(appContext.MainForm);
        }
        /// <summary>
        /// When the splash screen is not disabled, it is created, passed to preSplashScreenOpen,
        /// and only then shown.
        /// </summary>
        private void pStartSplashScreen(MyApplicationContext appContext)
        {
            if (!appContext.SplashScreenDisabled)
            {
                appContext.StartSplashScreen();
                preSplashScreenOpen(new PreSplashScreenOpenEventArgs(appContext.ApplicationInfo, appContext.SplashScreen));
                appContext.ShowSplashScreen();
            }
        }
		/// <summary>
		/// Copies customer, program and version data into the static settings of
		/// BaseApplicationException; the licence values are those filled by checkLicense.
		/// </summary>
		private void pConfigureExceptions(PriveVex.Common.ApplicationInfo appInfo, LicenseInfo licInfo)
        {
            BaseApplicationException.SetCustomerName(licInfo.CustomerName);
            BaseApplicationException.SetEmail(appInfo.Properties.Email);
            BaseApplicationException.SetEmailErrors(appInfo.Properties.EmailErrors);
            BaseApplicationException.SetProgramName(appInfo.Properties.ProgKeyName);
            BaseApplicationException.SetProgramDisplayName(appInfo.Properties.ProgDisplayName);
            BaseApplicationException.SetSerialNumber(licInfo.SerialNumber);
            BaseApplicationException.SetVersion(appInfo.Properties.Version);
        }
		/// <summary>
		/// Checks the installed framework first and its service pack second, throwing a different
		/// message for each missing part.
		/// </summary>
		private void pCheckDotNetSP1(PriveVex.Common.ApplicationInfo appInfo)
        {
            if (appInfo.NetVersion.IsNetfx11Installed() == false)
                throw new System.ApplicationException("ΠΡΟΣΟΧΗ! Δεν βρέθηκε εγκατεστημένο το Microsoft .ΝΕΤ Framework 1.1");

            if (appInfo.NetVersion.IsNetfx11ServicePackInstalled(1) == false)
                throw new System.ApplicationException("ΠΡΟΣΟΧΗ! Δεν βρέθηκε εγκατεστημένο το Service Pack 1 του Microsoft .ΝΕΤ Framework 1.1");
        }
        #endregion
	}
}
