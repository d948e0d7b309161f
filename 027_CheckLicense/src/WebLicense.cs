/*
 * Wraps a COM license verifier, created by ProgID and called only through late binding, behind a
 * typed API for a Windows Forms program. The constructor creates the COM instance and can switch
 * it to ini usage. Each later call looks up one COM method by name with reflection and invokes it
 * on the stored instance, passing the user id and program list held in fields. Integer status
 * codes from the COM side become LICENSE_ERROR values through SwitchToError. Most failures are
 * caught and turned into fallback results, with a message box unless the silent flag is set.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Net.NetworkInformation;
using CheckLicense;

namespace WebLicense
{
    /// <summary>
    /// Keeps one late-bound verifier instance plus the user id and program list that most calls
    /// send with it; userid starts null until SetUserID or SetNewUserID assigns it.
    /// </summary>
    public class WebLicense
    {
        //  Constructor and Destructor
        public WebLicense (Resourcer m_re, bool Silent, string[] Programs, bool useIni)
        {
            re = m_re;
            silent = Silent;
            programs = Programs;
            m_useIni = useIni;
            // Falls back to a default Resourcer so the error dialogs below can always fetch their
            // strings.
            if (re == null)
                re = new Resourcer ();

            try {
                // CreateObject builds the COM object from its ProgID; only its runtime type is
                // kept here, and the object itself is not stored.
                Type obj = Microsoft.VisualBasic.Interaction.CreateObject ("LicenseVerifierLibrary.License").GetType ();
                Assembly asm = obj.Assembly;
                String tmp = asm.FullName;
                // A second instance of that type is created and kept; the true argument is
                // Assembly.CreateInstance's ignoreCase flag. If anything here throws, _Instance
                // stays null, and later calls fail into their own catch blocks.
                _Instance = asm.CreateInstance (obj.FullName, // name of class
                                                true,  // select a public
                                                BindingFlags.CreateInstance,
                                                null, (object[]) null, null, null);
                // SetUseIni runs only after _Instance exists, because it invokes Initialize on it;
                // this dialog is not gated by silent.
                if (useIni && !SetUseIni ()) {
                    MessageBox.Show (String.Format ("{0} {1}", re.GetResourceString ("UNHANDLED"), "Failed to intialize Ini usage"),
                            re.GetResourceString ("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch {
                if (!silent)
                    MessageBox.Show (String.Format ("{0} {1}", re.GetResourceString ("UNHANDLED"), "Failure in COM. Target: Instance"),
                                 re.GetResourceString ("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void SetWeb (bool _web)
        {
            got_web = _web;
        }


        public void SetUserID (string _userid)
        {
            userid = _userid;
        }

        ~WebLicense ()
        {
        }

        /// <summary>
        /// Asks the COM side to accept a new user id and mirrors it into the local field only when
        /// that call returns true, so both sides stay in step; a missing method, a null result or a
        /// non-bool result all end as false.
        /// </summary>
        public bool SetNewUserID(string newUserId)
        {
            try
            {
                MethodInfo obj = _Instance.GetType().GetMethod("SetUserID");
                Object[] args = new object[1];
                args[0] = (Object)newUserId;
                Object ret = obj.Invoke(_Instance, args);
                if((bool)ret)
                {
                    userid = newUserId;
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
                
            }
        }

        /// <summary>
        /// Releases the license for the current user and program list, recreating the COM instance
        /// first if the constructor left _Instance null, so the release can still be attempted.
        /// </summary>
        public void FreeLicense ()
        {
            try {
                if (_Instance == null) {
                    Type obj = Microsoft.VisualBasic.Interaction.CreateObject ("LicenseVerifierLibrary.License").GetType ();
                    Assembly asm = obj.Assembly;
                    String tmp = asm.FullName;
                    _Instance = asm.CreateInstance (obj.FullName,       // name of class
                                                    true,   // select a public
                                                    BindingFlags.CreateInstance,
                                                    null, (object[]) null, null, null);
                    MethodInfo obj2 = _Instance.GetType().GetMethod("FreeLicense");
                    Object[] args = new object[2];
                    args[0] = (Object)userid;
                    args [1] = (Object)programs;
                    obj2.Invoke(_Instance, args);
                } else {
                    MethodInfo obj = _Instance.GetType().GetMethod("FreeLicense");
                    Object[] args = new object[2];
                    args[0] = (Object)userid;
                    args[1] = (Object)programs;
                    obj.Invoke(_Instance, args);
                }
            } catch {
                if (!silent)
                    MessageBox.Show (String.Format ("{0} {1}", re.GetResourceString ("UNHANDLED"), "Failure in COM. Target: FreeLicense"),
                                 re.GetResourceString ("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true whenever the invoke completes, whatever SetParams returns on the COM side;
        /// false means the lookup or the call threw.
        /// </summary>
        public bool SetParams(int Version, string parameters)
        {
            try
            {
                MethodInfo obj = _Instance.GetType().GetMethod("SetParams");
                Object[] args = new object[2];
                args[0] = (Object)Version;
                args[1] = (Object)parameters;
                obj.Invoke(_Instance, args);
                return true;
            }
            catch
            {
                return false;   
            }
        }

        /// <summary>
        /// Passes m_useIni to the COM Initialize method; the constructor only calls this when that
        /// flag is true.
        /// </summary>
        private Boolean SetUseIni ()
        {
            try {
                MethodInfo obj = _Instance.GetType().GetMethod("Initialize");
                Object[] args = new object[1];
                args [0] = (Object)m_useIni;
                obj.Invoke(_Instance, args);
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Both getters return the COM string as is, or the fixed fallback string if the lookup,
        /// the call or the cast fails.
        /// </summary>
        public String GetGuid ()
        {
            try {
                MethodInfo obj = _Instance.GetType().GetMethod("GetMachineID");
                Object ret = obj.Invoke(_Instance, null);
                return (String)ret;
            } catch {
                return "n\a";
            }
        }

        public String GetUserID ()
        {
            try {
                MethodInfo obj = _Instance.GetType().GetMethod("GetUserID");
                Object ret = obj.Invoke(_Instance, null);
                return (String)ret;
            } catch {
                return "n\a";
            }
        }

        /// <summary>
        /// Sends userid and the whole programs array to GET_LICENSE and maps the integer result;
        /// any exception yields COULD_NOT_CONNECT_TO_SERVER, so callers cannot tell a COM failure
        /// from a network one.
        /// </summary>
        public LICENSE_ERROR RequestLicense ()
        {
            LICENSE_ERROR retVal = LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER;
            try {
                MethodInfo obj = _Instance.GetType().GetMethod("GET_LICENSE");
                Object[] args = new object[2];
                args [0] = (Object)userid;
                args [1] = (Object)programs;
                Object ret = obj.Invoke(_Instance, args);
                retVal = SwitchToError((int)ret);
            } catch {
                if (!silent)
                    MessageBox.Show (String.Format ("{0} {1}", re.GetResourceString ("UNHANDLED"), "Failure in COM. Target: Request"),
                                 re.GetResourceString ("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                retVal = LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER;
            }

            return retVal;
        }

        /// <summary>
        /// Unlike most other calls, Update and Reset have no try block, so a null _Instance, a
        /// missing method or a COM exception reaches the caller.
        /// </summary>
        public void Update (String culture)
        {
            Object[] args = new object[2];
            args[0] = (Object) 2012;
            args[1] = (Object)culture;
            MethodInfo obj = _Instance.GetType().GetMethod("PerformUpdateNew");
            obj.Invoke(_Instance, args);
        }

        public void Reset ()
        {
            MethodInfo obj = _Instance.GetType().GetMethod("ResetModification");
            obj.Invoke(_Instance, null);
        }

        /// <summary>
        /// Checks one program and version for the current user; unlike RequestLicense, a thrown
        /// exception here yields UNHANDLED rather than a connection error.
        /// </summary>
        public LICENSE_ERROR CheckLicense (String prog_to_req, int version)
        {
            LICENSE_ERROR retVal = LICENSE_ERROR.LICENSE_DENIED;
            try {
                MethodInfo obj = _Instance.GetType().GetMethod("CheckLicense");
                Object[] args = new object[3];
                args[0] = (Object)userid;
                args[1] = (Object)prog_to_req;
                args[2] = (Object)version;
                Object ret = obj.Invoke(_Instance, args);
                retVal = SwitchToError((int)ret);
            } catch {
                if (!silent)
                    MessageBox.Show (String.Format ("{0} {1}", re.GetResourceString ("UNHANDLED"), "Failure in COM. Target: Check"),
                                 re.GetResourceString ("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                retVal = LICENSE_ERROR.UNHANDLED;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the COM boolean for a feature of one program; any failure reads as the feature
        /// being unavailable.
        /// </summary>
        public Boolean CheckFeature (String program, String feature)
        {
            try
            {
                MethodInfo obj = _Instance.GetType().GetMethod("CheckFeature");
                Object[] args = new object[3];
                args [0] = (Object)userid;
                args [1] = (Object)program;
                args [2] = (Object)feature;
                Object ret = obj.Invoke(_Instance, args);
                return (Boolean)ret;
            }
            catch
            {
                if (!silent)
                    MessageBox.Show(String.Format("{0} {1}", re.GetResourceString("UNHANDLED"), "Failure in COM. Target: CheckFeature"),
                                re.GetResourceString("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns the day count from getLicenseDays for userid and programs, or -5 when the call
        /// or the Int32 cast fails.
        /// </summary>
        public Int32 CheckDays ()
        {
            try {
                MethodInfo obj = _Instance.GetType().GetMethod("getLicenseDays");

                Object[] args = new object[2];
                args [0] = (Object)userid;
                args [1] = (Object)programs;
                Object ret = obj.Invoke(_Instance, args);
                return (Int32)ret;
            } catch {
                return -5;
            }
        }

        /// <summary>
        /// Maps each COM code to the enum member with the same numeric value. For example, 11 gives
        /// LICENSE_GRANTED and 13 gives VERSION_ERROR. Code 12, negative codes and anything above
        /// 15 fall to COULD_NOT_CONNECT_TO_SERVER.
        /// </summary>
        public LICENSE_ERROR SwitchToError (int error)
        {
            LICENSE_ERROR retVal = LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER;
            switch (error) {
            case 0:
                retVal = LICENSE_ERROR.LICENSE_NOT_LOCALLY_SAVED;
                break;

            case 1:
                retVal = LICENSE_ERROR.LICENSE_CREATED;
                break;

            case 2:
                retVal = LICENSE_ERROR.LICENSE_DENIED;
                break;

            case 3:
                retVal = LICENSE_ERROR.LICENSE_EXPIRED;
                break;

            case 4:
                retVal = LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER;
                break;

            case 5:
                retVal = LICENSE_ERROR.UPDATE_NEEDED;
                break;

            case 6:
                retVal = LICENSE_ERROR.FILE_READING_ERROR;
                break;

            case 7:
                retVal = LICENSE_ERROR.FILE_NOT_EXIST;
                break;

            case 8:
                retVal = LICENSE_ERROR.LOCAL_LICENSE_MISMATCH;
                break;

            case 9:
                retVal = LICENSE_ERROR.LOCAL_LICENSE_EXPIRED;
                break;

            case 10:
                retVal = LICENSE_ERROR.TIME_HACK;
                break;

            case 11:
                retVal = LICENSE_ERROR.LICENSE_GRANTED;
                break;

            case 13:
                retVal = LICENSE_ERROR.VERSION_ERROR;
                break;
                
            case 14:
                retVal = LICENSE_ERROR.INVALID_PARAMETER;
                break;

            case 15:
                retVal = LICENSE_ERROR.EMPTY_RESPONSE;
                break;

            default:
                retVal = LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER;
                break;
            }
            return retVal;
        }

        // internal storings
        private object _Instance;
        /// <summary>
        /// Resource lookup for the title and prefix text of every error dialog.
        /// </summary>
        private Resourcer re;
        private bool m_useIni;
        private bool silent;
        /// <summary>
        /// Written only by SetWeb; no shown method reads it.
        /// </summary>
        private bool got_web;
        private String userid;
        /// <summary>
        /// Sent whole to GET_LICENSE, FreeLicense and getLicenseDays, while CheckLicense and
        /// CheckFeature send a single program name.
        /// </summary>
        private String[] programs;
    }

        /// <summary>
        /// Members 0 to 11 carry the same numbers as the COM status codes that SwitchToError
        /// handles.
        /// </summary>
        public enum LICENSE_ERROR
        {
            LICENSE_NOT_LOCALLY_SAVED,
            LICENSE_CREATED,
            LICENSE_DENIED,
            LICENSE_EXPIRED,
COULD_NOT_CONNECT_TO_SERVER,
            UPDATE_NEEDED,
            FILE_READING_ERROR,
            FILE_NOT_EXIST,
            LOCAL_LICENSE_MISMATCH,
            LOCAL_LICENSE_EXPIRED,
            TIME_HACK,
            LICENSE_GRANTED,
            /// <summary>
            /// The explicit 13 skips 12, so the later members match codes 13 to 15 and UNHANDLED
            /// becomes 16; UNHANDLED is produced only by the catch block in CheckLicense.
            /// </summary>
            VERSION_ERROR = 13,
            INVALID_PARAMETER,
            EMPTY_RESPONSE,
            UNHANDLED
        }
}
