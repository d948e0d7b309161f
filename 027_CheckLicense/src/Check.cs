using System;
using WebLicense;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace CheckLicense
{
    /// <summary>
    /// Wraps a WebLicense. Init must succeed before CheckRun. The one-argument CheckFeature and
    /// FreeLicense act on the program and the server grant from the last CheckRun.
    /// </summary>
    public class Check
    {
        private string userid;
        private string culture;
        private string program;
        private string[] programs;
        private int version;
        private bool forceWeb;
        private bool silent;
        private bool got_web;
        private WebLicense.WebLicense lic;
        private WebLicense.LICENSE_ERROR le_Er;
        private bool showed_days;
        private Resourcer re;

        /// <summary>
        /// Holds possible actions after an error occurs.
        /// A dialog is open to present the error to the user.
        /// As a result of the error multiple actions can be taken
        /// by the user.
        /// </summary>
        public enum ACTIONS
        {
            CHANGED_ID,
            LOAD_FILE,
            NO_ACTION
        }

        /// <returns>The last error occurred.</returns>
        public LICENSE_ERROR GetLastError()
        {
            return le_Er;
        }

        /// <summary>
        /// Gets or sets if the product is in test environment.
        /// </summary>
        public bool PerformTest { get;  set; }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public Check()
        {
            PerformTest = false;
        }

        /// <summary>
        /// Sets the parameters and creates the license object.
        /// </summary>
        /// <param name="Programs">The programs.</param>
        /// <param name="Culture">The interface language.</param>
        /// <returns>True if the initialization was performed successfully.</returns>
        public bool Init(string[] Programs, string Culture)
        {
            try
            {
                programs = Programs;
                if (programs.Length == 0)
                {
                    return false;
                }
                culture = Culture;
                re = new Resourcer(culture);
                // This is the starting value, so GetLastError reports COULD_NOT_CONNECT_TO_SERVER
                // until a check has run.
                le_Er = WebLicense.LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER;

                // silent still holds its value from an earlier CheckRun. Before the first CheckRun
                // it is false.
                lic = new WebLicense.WebLicense(re, silent, programs, false);

                // PerformTest must be set before Init. Changing it afterwards does not change the
                // user id already stored in lic.
                if (!PerformTest)
                {
                    userid = lic.GetUserID();
                }
                else
                {
                    userid = "_test_";
                }
                lic.SetUserID(userid);


                /* Used for counting days */
                showed_days = false;
                got_web = false;


                return true;
            }
            catch
            {
                // Any failure, including a null Programs array, is reported only as false.
                return false;
            }
        }

        /// <summary>
        /// Sets the parameters and creates the license object.
        /// </summary>
        /// <param name="Programs">The programs.</param>
        /// <param name="Culture">The language of the interface.</param>
        /// <param name="useIni">If used the .ini file</param>
        /// <returns>True if the initialization was performed successfully.</returns>
        public bool Init(string[] Programs, string Culture, bool useIni)
        {
            try
            {
                programs = Programs;
                if (programs.Length == 0)
                {
                    return false;
                }
                culture = Culture;
                re = new Resourcer(culture);
                le_Er = WebLicense.LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER;

                // Same as the two-argument Init, except that useIni is passed on instead of false.
                lic = new WebLicense.WebLicense(re, silent, programs, useIni);

                if (!PerformTest)
                {
                    userid = lic.GetUserID();
                }
                else
                {
                    userid = "_test_";
                }
                lic.SetUserID(userid);


                /* Used for counting days */
                showed_days = false;
                got_web = false;


                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This is a minimal check version.
        /// The server is checked first and messages are shown.
        /// </summary>
        /// <param name="CurrentProgram">The program that requests a license</param>
        /// <param name="Version">The version of the program.</param>
        /// <returns>True if successful</returns>
        public bool CheckRun(string CurrentProgram, int Version)
        {
            return CheckRun(CurrentProgram, Version, true, false);
        }

        /// <summary>
        /// This is the full check version of a license.
        /// </summary>
        /// <param name="CurrentProgram">The programs which requires a license</param>
        /// <param name="Version">The version.</param>
        /// <param name="ForceWeb">if set to <c>true</c> the server is checked first.</param>
        /// <param name="Silent">if set to <c>true</c> no messages are shown.</param>
        /// <returns>True if successful</returns>
        public bool CheckRun(string CurrentProgram, int Version, bool ForceWeb, bool Silent)
        {
            forceWeb = ForceWeb;
            silent = Silent;
            program = CurrentProgram;
            version = Version;


            // No valid license check.
            if (lic == null)
            {
                return false;
            }

            bool chk = false;

            chk = RunChecks();


            /// If the check is not successful present the errors (if any)
            if (!chk)
            {
                // If update needed exit
                if (le_Er == LICENSE_ERROR.UPDATE_NEEDED)
                {
                    return false;
                }

                // If local license expired or license was denied 
                // performs more checks.
                if (!Silent)
                {
                    // The dialog may change the user code or import a file. Either one leads to
                    // exactly one more RunChecks, whose result is final, with no second dialog.
                    ACTIONS action =  ShowError(le_Er);

                    // If ID was changed try this
                    if (action == ACTIONS.CHANGED_ID)
                    {
                        // Get the new id.
                        userid = lic.GetUserID();

                        // Check again.
                        chk = RunChecks();
                 
                    }
                    else if (action == ACTIONS.LOAD_FILE)
                    {
                        // Set opposite action to check local file first.
                        forceWeb = false;

                        // A file that was just imported must be read before the server is asked.
                        // forceWeb stays false only until the next CheckRun sets it.
                        chk = RunChecks();
                    }
                    
                }
                else
                {
                    return false;
                }
            }

            // If successful show message if required days are over.
            if (chk && !showed_days && !silent)
            {
                 // Shown at most once between Init calls and never in silent mode, with the
                 // positive CheckDays value in the message.
                 int check_days;
                 check_days = lic.CheckDays();
                 if (check_days > 0)
                 {
                     MessageBox.Show(string.Format("{0} {1}", re.GetResourceString("DAYS"), check_days.ToString()),
                              re.GetResourceString("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                     
                     showed_days = true;
                 }
            }

            return chk;
        }

        /// <summary>
        /// Should be used if the user added some additional info
        /// to the product.
        /// </summary>
        /// <param name="Version">The version of added info.</param>
        /// <param name="parameters">The additional info.</param>
        /// <returns>True if it is recognized as valid.</returns>
        public bool SetParameters(int Version, string parameters)
        {
            return lic.SetParams(Version, parameters);
        }

        /// <summary>
        /// Performes the checks.
        /// </summary>
        /// <returns>True if the check was successful.</returns>
        private bool RunChecks()
        {
            bool chk = false;

            if (lic == null)
            {
                return false;
            }

            // Server first. A grant ends the check, and UPDATE_NEEDED offers the update and fails.
            // Only a failed connection falls back to the stored licence, which is then marked as
            // not from the server. Any other server error stays in le_Er as the result.
            if (forceWeb)
            {
                chk = RequestWeb(program, version, ref le_Er);

                if (chk)
                {
                    return chk;
                }
                if (le_Er == LICENSE_ERROR.UPDATE_NEEDED)
                {
                    PerformUpdate();
                    return false;
                }

                // If could not connect to server check local
                if (le_Er == LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER)
                {
                    le_Er = lic.CheckLicense(program, version);
                    if (le_Er == LICENSE_ERROR.LICENSE_GRANTED)
                    {
                        chk = true;
                        got_web = false;
                        lic.SetWeb(got_web);
                    }
                }
            }
            else
            {
                // Stored licence first. If it is granted but CheckDays is positive, the server is
                // asked as well, and its answer replaces the local grant, so a refusal there fails
                // the check. A lost connection still ends in a local check inside RequestWeb.
                le_Er = lic.CheckLicense(program, version);
          

                // If local check was successful check remote
                if (le_Er == LICENSE_ERROR.LICENSE_GRANTED)
                {
                    int check_days;
                    check_days = lic.CheckDays();
                    chk = true;

                    if (check_days > 0)
                    {
                        chk = RequestWeb(program, version, ref le_Er);
                    }
                }
                else
                {
                    // The stored licence was refused, so only the server can still grant. If it
                    // refuses too, le_Er holds the server's error.
                    chk = RequestWeb(program, version, ref le_Er);
                    if (chk)
                    {
                        return chk;
                    }

                    if (le_Er == LICENSE_ERROR.UPDATE_NEEDED)
                    {
                        PerformUpdate();
                        return false;
                    }
                }
                
            }
            return chk;
        }

        /// <summary>
        /// Checkes if a program has a feature.
        /// </summary>
        /// <param name="feature">The feature.</param>
        /// <returns>True if the program has the feature.</returns>
        public bool CheckFeature(string feature)
        {

            if (lic == null)
            {
                return false;
            }
            try
            {
                // Uses the program from the last CheckRun, which is null before any CheckRun.
                // Exceptions from lic count as the feature being absent.
                return lic.CheckFeature(program, feature);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks if a program has a feature.
        /// </summary>
        /// <param name="Program">The progam.</param>
        /// <param name="feature">The feature.</param>
        /// <returns>True if the program has the feature.</returns>
        public bool CheckFeature(string Program, string feature)
        {
            if (lic == null)
            {
                return false;
            }
            try
            {
                return lic.CheckFeature(Program, feature);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Requests the license form the server.
        /// </summary>
        /// <param name="CurProgram">The product.</param>
        /// <param name="Version">The product version.</param>
        /// <param name="chk_LE">The check</param>
        /// <returns>true if success</returns>
        private bool RequestWeb(string CurProgram, int Version, ref LICENSE_ERROR chk_LE)
        {
            bool chk = false;
            // Only LICENSE_CREATED and COULD_NOT_CONNECT_TO_SERVER go on to a local check. Any
            // other result is left in chk_LE as the server returned it.
            chk_LE = lic.RequestLicense();
            switch (chk_LE)
            {
                case LICENSE_ERROR.LICENSE_CREATED:
                case LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER:

                    // Kept because chk_LE is overwritten next. got_web is true only when the
                    // server created the licence, not when the stored one was used offline.
                    int requested = (int)chk_LE;
                    chk_LE = lic.CheckLicense(CurProgram, Version);
                    
                    if (chk_LE == WebLicense.LICENSE_ERROR.LICENSE_GRANTED)
                    {
                        chk = true;
                        got_web = (requested == (int)LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER) ? false : true;
                        lic.SetWeb(got_web);
                    }
                break;
            }
            
            return chk;
        }

        /// <summary>
        /// Performes the update.
        /// </summary>
        private void PerformUpdate()
        {
            // The update runs only if the user confirms. Both callers report the check as failed
            // either way.
            if (MessageBox.Show(re.GetResourceString("UPDATE"), re.GetResourceString("UPDATETITLE"), 
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                lic.Update(culture);
            }
        }

        /// <summary>
        /// Free the license allocated so this client can be reused.
        /// </summary>
        public void FreeLicense()
        {
            if (lic == null)
            {
                if (silent == false)
                {
                    MessageBox.Show(string.Format("{0} {1}", re.GetResourceString("UNHANDLED"), "Target: FreeLicense"),
                              re.GetResourceString("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            // Only a licence granted by the server is released there. A grant taken from the
            // stored file sends nothing.
            if (got_web)
            {
                lic.FreeLicense();
            }
        }

        /// <summary>
        /// Presents and take actions based on error.
        /// </summary>
        /// <param name="err">The error.</param>
        /// <returns>The action the user selected after error is presented.</returns>
        private ACTIONS ShowError(LICENSE_ERROR err)
        {
            string errtxt;
            // NO_ACTION is handed to the dialog, so it comes back when the user closes it without
            // importing a file or changing the code.
            ACTIONS act = ACTIONS.NO_ACTION;
            switch (err)
            {
                case LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER:
                    errtxt = "NOCONNECTION";
                break;
                case LICENSE_ERROR.EMPTY_RESPONSE:
                    errtxt = "EMPTYRESPONSE";
                break;
                case LICENSE_ERROR.FILE_NOT_EXIST:
                    errtxt = "NOTEXIST";
                break;
                case LICENSE_ERROR.FILE_READING_ERROR:
                    errtxt = "READINGERROR";
                break;
                case LICENSE_ERROR.INVALID_PARAMETER:
                    errtxt = "UNHANDLED";
                    
                break;
                case LICENSE_ERROR.LICENSE_DENIED:
                    errtxt = "DENIED";
                    
                break;
                case LICENSE_ERROR.LICENSE_EXPIRED:
                    errtxt = "EXPIRED";
                    
                break;
                case LICENSE_ERROR.LICENSE_NOT_LOCALLY_SAVED:
                    errtxt = "NOTSAVED";
                    
                break;
                case LICENSE_ERROR.LOCAL_LICENSE_EXPIRED:
                    errtxt = "LOCALEXPIRED";
                    
                break;
                case LICENSE_ERROR.LOCAL_LICENSE_MISMATCH:
                    errtxt = "MISMATCH";
                    
                break;
                case LICENSE_ERROR.TIME_HACK:
                    errtxt = "TIMEHACK";
                    
                break;
                case LICENSE_ERROR.UNHANDLED:
                    errtxt = "UNHANDLED";
                    
                break;
                case LICENSE_ERROR.VERSION_ERROR:
                    errtxt = "VERSIONERROR";
                    
                break;
                // Codes without a case, such as LICENSE_CREATED or UPDATE_NEEDED, get the DENIED
                // text. INVALID_PARAMETER shares the UNHANDLED text.
                default:
                    errtxt = "DENIED";
                break;
            }
            // errtxt is a resource key, and the dialog receives the translated text for it.
            RemoteLicense rl = new RemoteLicense(re, lic, re.GetResourceString(errtxt), act);
            rl.ShowDialog();
            act = rl.act;
            return act;
        }
    }
}
