/*
 * Command-line front end that parses switches into static fields and loads a license COM class by
 * ProgID. It then runs one operation on that object through reflection and returns the result as
 * the process exit code. Main runs in a fixed order: parse arguments, create _Instance, call
 * Initialize through SetUseIni, handle UPDATE on its own, then dispatch the rest. Every wrapper
 * needs _Instance to be set first. A failure during setup, UPDATE or dispatch gives -10. A missing
 * switch value or an unknown function gives -1, and each wrapper maps its own failures to its own
 * code.
 */
using System;
using System.Reflection;
using System.IO;

namespace LLreq
{
    class Program
    {
        /// <summary>
        /// Reflection target for every wrapper; it stays null until Main creates it.
        /// </summary>
        private static object _Instance;
        /// <summary>
        /// REQUEST has the value 0, so _function starts as REQUEST and a run without /f performs a
        /// license request.
        /// </summary>
        private enum FUNCTION
        {
            REQUEST,
            CHECK,
            FREE,
            GETDAYS,
            CHECKFEAT,
            GETGUID,
            SETID,
            GETID,
            UPDATE,
            RESET,
            NOFUNCTION,
        }
        private static string program;
        private static string path;
        private static string userid;
        private static string feature;
        private static string culture;
        /// <summary>
        /// Filled only by /pros; otherwise null, and passed as null to the methods that take a
        /// program list.
        /// </summary>
        private static string[] programs;
        private static FUNCTION _function;
        /// <summary>
        /// Stays 0 without /v; int.Parse throws on non-numeric text, which Main's first catch turns
        /// into -10.
        /// </summary>
        static int version;

        static int Main(string[] args)
        {
            int retVal = 0;
            // loop variable
            int i = 0;

            // number of program arguments
            int length = args.Length;

            // processing program arguments
            try
            {
                for (i = 0; i < length; i++)
                {
                    // Switch names are lowercased, so /PRO and /pro match alike; the /f value is
                    // uppercased instead.
                    switch ((args[i].ToLower()))
                    {
                        // primary function
                        case "/f":
                            // Each switch that takes a value advances i past it, and a switch in
                            // the last position makes Main return -1.
                            i++;
                            if (i >= length)
                                return -1;

                            switch (args[i].ToUpper())
                            {
                                // Update
                                case "UPDATE":
                                    _function = FUNCTION.UPDATE;
                                    break;

                                // get license
                                case "GET":
                                    _function = FUNCTION.REQUEST;
                                    break;

                                // free license
                                case "FREE":
                                    _function = FUNCTION.FREE;
                                    break;

                                // check license
                                case "CHECK":
                                    _function = FUNCTION.CHECK;
                                    break;

                                // check license feature
                                case "FEAT":
                                    _function = FUNCTION.CHECKFEAT;
                                    break;

                                // time to expire licenses
                                case "DAYS":
                                    _function = FUNCTION.GETDAYS;
                                    break;

                                // MachineId
                                case "GUID":
                                    _function = FUNCTION.GETGUID;
                                    break;

                                // Set UserID
                                case "SETID":
                                    _function = FUNCTION.SETID;
                                    break;

                                // Get UserID
                                case "GETID":
                                    _function = FUNCTION.GETID;
                                    break;

                                // Reset Modification
                                case "RESET":
                                    _function = FUNCTION.RESET;
                                    break;

                                // Otherwise no function     
                                default:
                                    _function = FUNCTION.NOFUNCTION;
                                    break;
                            }

                            // Any unrecognised function name ends the run at once with -1.
                            if (_function == FUNCTION.NOFUNCTION)
                                return -1;

                            break;

                        // program name
                        case "/pro":
                            i++;
                            if (i >= length)
                                return -1;
                            else
                                program = args[i].Replace("_", " ");
                            break;

                        // program version (OBSOLUTE)
                        case "/v":
                            i++;
                            if (i >= length)
                                return -1;
                            else
                                version = int.Parse(args[i]);
                            break;

                        // option for functions FREE and REQUEST
                        case "/pros":
                            {
                                int k = 0;

                                // /pros takes every remaining argument: with 6 arguments and /pros
                                // at i = 2, the array holds args[3..5]. The outer i is not
                                // advanced, so those values are still visited by the switch, and
                                // any that look like switches are applied as well. As the last
                                // argument, /pros yields an empty array.
                                programs = new string[length - 1 - i];

                                for (int j = i + 1; j < length; j++)
                                {
                                    programs[k] = args[j].Replace("_", " ");
                                    k++;
                                }
                            }
                            break;

                        // feature name
                        case "/feat":
                            i++;
                            if (i >= length)
                                return -1;
                            else
                                feature = args[i];
                            break;

                        // output file path
                        case "/p":
                            i++;
                            if (i >= length)
                                return -1;
                            else
                                path = args[i];
                            break;

                        // user id
                        case "/u":
                            i++;
                            if (i >= length)
                                return -1;
                            else
                                userid = args[i];
                            break;

                        // culture
                        case "/cul":
                            i++;
                            if (i >= length)
                                return -1;
                            else
                                culture = args[i];
                            break;

                        // unknown arguments are ignored
                        default:
                            break;
                    }
                }

                // CreateObject instantiates the COM class by ProgID only to find the managed
                // assembly behind it. A second, separate instance is then built from that assembly
                // by type name, with ignoreCase true.
                var type = Microsoft.VisualBasic.Interaction.CreateObject("LicenseVerifierLibrary.License").GetType();
                var assembly = type.Assembly;
                var assemblyName = assembly.FullName;
                var licenseType = assembly.GetType("LicenseVerifierLibrary.License");
                _Instance = assembly.CreateInstance(licenseType.FullName,
                true, BindingFlags.CreateInstance, null, null, null, null);

                // The bool result is discarded, so a failing Initialize does not stop the run.
                SetUseIni(true);
            }
            catch
            {
                return -10;
            }

            try
            {
                // UPDATE returns 1 before the dispatch below; Update has no catch of its own, so
                // any exception from it becomes -10 here.
                if (_function == FUNCTION.UPDATE)
                {
                    Update(culture);
                    return 1;
                }
            }
            catch
            {
                return -10;
            }


            try
            {
                // NOFUNCTION cannot reach this point. RESET leaves retVal at 0, and only REQUEST
                // trims userid, which throws and gives -10 when /u was not given.
                switch (_function)
                {
                    // get license
                    case FUNCTION.REQUEST:
                        retVal = GetLicense(userid.Trim(), programs);
                        break;

                    // free license
                    case FUNCTION.FREE:
                        retVal = FreeLicense(userid, programs);
                        break;

                    // check license
                    case FUNCTION.CHECK:
                        retVal = CheckLicense(userid, program, version);
                        break;

                    // check license feature
                    case FUNCTION.CHECKFEAT:
                        retVal = CheckFeature(userid, program, feature);
                        break;

                    // get license remaining time
                    case FUNCTION.GETDAYS:
                        retVal = CheckDays(userid, programs);
                        break;

                    // get Machine-id
                    case FUNCTION.GETGUID:
                        retVal = GetGuid(path);
                        break;

                    // set License-id
                    case FUNCTION.SETID:
                        retVal = SetUserID(userid);
                        break;

                    // get License-id
                    case FUNCTION.GETID:
                        retVal = GetUserID(path);
                        break;

                    // Reset
                    case FUNCTION.RESET:
                        Reset();
                        break;
                }
                return retVal;
            }
            catch
            {
                return -10;
            }
        }

        /// <summary>
        /// Reads a public field named "Status" from the event args by reflection and prints it.
        /// GetField returns null when no such field exists, and the next line then throws.
        /// </summary>
        public void event_Changed(object sender, EventArgs e)
        {
            FieldInfo myFieldStatus = e.GetType().GetField("Status");
            String strStatus = (String)myFieldStatus.GetValue(e);

            Console.WriteLine(strStatus);
        }

        /// <summary>
        /// Every wrapper below looks up its method by name with GetMethod. A missing method gives
        /// null and then a NullReferenceException, and an overloaded name throws
        /// AmbiguousMatchException. Exceptions inside the target arrive wrapped in
        /// TargetInvocationException. The catch here maps all of these, and a non-int result, to
        /// -2.
        /// </summary>
        static int GetLicense(string username, string[] programs)
        {
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("GET_LICENSE");
                // Arguments are matched by position to the target's parameters; programs may be
                // null when /pros was absent.
                object[] MyArray = new object[2] { username, programs };
                object returnVal = methodInfo.Invoke(_Instance, MyArray);

                // The target's int is returned unchanged, so Main exits with whatever code
                // GET_LICENSE produced.
                return (int)returnVal;
            }
            catch
            {
                return -2;
            }
        }

        /// <summary>
        /// Returns the target's int unchanged; failures give -1, the same code Main uses for
        /// argument errors.
        /// </summary>
        static int CheckDays(string username, string[] programs)
        {
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("getLicenseDays");
                object[] MyArray = new object[2] { username, programs };
                object returnVal = methodInfo.Invoke(_Instance,  MyArray);

                return (int)returnVal;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes the machine id returned by GetMachineID to path, replacing any existing file.
        /// Returns 1 on success and 0 on any failure, including a null path when /p was absent.
        /// </summary>
        static int GetGuid(string path)
        {
            StreamWriter fw = null;
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("GetMachineID");
                object returnVal = methodInfo.Invoke(_Instance, null);

                fw = new StreamWriter(path, false);
                fw.WriteLine((String)returnVal);
                fw.Dispose();
                fw.Close();
                return 1;
            }
            catch
            {
                // fw is non-null only if the writer was opened before the failure.
                if (fw != null)
                {
                    fw.Dispose();
                    fw.Close();
                }
                return 0;
            }
        }

        /// <summary>
        /// Same pattern as GetGuid, but with the id from the target's GetUserID.
        /// </summary>
        static int GetUserID(string path)
        {
            StreamWriter fw = null;
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("GetUserID");
                object returnVal = methodInfo.Invoke(_Instance, null);

                fw = new StreamWriter(path, false);
                fw.WriteLine((string)returnVal);
                fw.Dispose();
                fw.Close();
                return 1;
            }
            catch
            {
                if (fw != null)
                {
                    fw.Dispose();
                    fw.Close();
                }
                return 0;
            }
        }

        /// <summary>
        /// Maps the target's bool to 1 or 0; an exception also gives 0, so it cannot be told apart
        /// from false.
        /// </summary>
        static int SetUserID(string newUserId)
        {
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("SetUserID");
                object[] MyArray = new object[1] { newUserId };
                object returnVal = methodInfo.Invoke(_Instance, MyArray);

                return ((bool)returnVal) ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Calls the target's Initialize with one bool; Main calls this right after creating
        /// _Instance and before any other operation.
        /// </summary>
        static bool SetUseIni(bool useIni)
        {
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("Initialize");
                object[] MyArray = new object[1] { useIni };
                methodInfo.Invoke(_Instance, MyArray);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// No catch here, so exceptions propagate to Main's UPDATE block; the return value is
        /// ignored.
        /// </summary>
        static void Update(string culture)
        {
            // Calling PerformUpdateNew with neccessary param
            // the first param is the year of the latest release.

            object[] MyArray = new object[2] { 2012, culture };
            MethodInfo methodInfo = _Instance.GetType().GetMethod("PerformUpdateNew");
            object returnVal = methodInfo.Invoke(_Instance, MyArray);
        }

        /// <summary>
        /// Exceptions propagate to Main's dispatch catch, giving -10; otherwise Main returns 0 for
        /// RESET.
        /// </summary>
        static void Reset()
        {            
            // Calling ResetModification method
            MethodInfo methodInfo = _Instance.GetType().GetMethod("ResetModification");
            object returnVal = methodInfo.Invoke(_Instance, null);
        }

        /// <summary>
        /// Passes version as a boxed int, which is 0 unless /v was given; returns the target's int
        /// or -3 on failure.
        /// </summary>
        static int CheckLicense(string username, string prog_to_req, int version)
        {
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("CheckLicense");
                object[] MyArray = new object[3] { username, prog_to_req, version };
                object returnVal = methodInfo.Invoke(_Instance, MyArray);
              
                return (int)returnVal;
            }
            catch
            {
                return -3;
            }
        }

        /// <summary>
        /// Maps the target's bool result to 1 or 0, and any failure to 0.
        /// </summary>
        static int CheckFeature(string userid, string program, string feature)
        {
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("CheckFeature");
                object[] MyArray = new object[3] { userid, program, feature };
                object returnVal = methodInfo.Invoke(_Instance, MyArray);

                return ((bool)returnVal) ? 1 : 0;                
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 1 whenever the call completes, regardless of the target's return value; -4 only
        /// on exceptions.
        /// </summary>
        static int FreeLicense(string username, string[] programs)
        {
            try
            {
                MethodInfo methodInfo = _Instance.GetType().GetMethod("FreeLicense");
                object[] MyArray = new object[2] { username, programs };
                object returnVal = methodInfo.Invoke(_Instance, MyArray);

                return 1;
            }
            catch
            {
                return -4;
            }
        }

    }
}
