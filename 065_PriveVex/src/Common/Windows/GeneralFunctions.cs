using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.Common.Windows
{
    /// <summary>
    /// Windows Settings... Static Class
    /// </summary>
    public class WindowsSettings
    {

           private static string g_NumberDecimalSeparator;
		private static string g_NumberGroupSeparator;

        public WindowsSettings()
        {
        }
        public static bool CheckRegionalSettings(ref string errorOut)
        {
			bool bRetVal = false, bDec_Mon_Equal;
			string strErrors;

            string sDec = "";
            string sDecM = "";
            string sThs = "";
            string sThsM ="";

            sThs = "";
            sThsM = "";
            strErrors = "";

			bDec_Mon_Equal = false;
			// The checks below repeat the four conditions of CheckDecRegional one by one, so every
			// failed rule adds its own line to the Greek message.
			bDec_Mon_Equal = CheckDecRegional(ref sDec, ref sThs, ref sDecM, ref sThsM);
			if (bDec_Mon_Equal == false)
			{
				strErrors = "Εντοπίστηκε μια ασυμφωνία στις τοπικές ρυθμίσεις (regional settings) του συστήματός σας. Διαβάστε τις παρατηρήσεις που ακολουθούν και στη συνέχεια προβείτε στις κατάλληλες διορθώσεις. Η λειτουργία των προγραμμάτων και η αξιοπιστία των υπολογισμών επηρεάζονται απολύτως απ'αυτές τις ρυθμίσεις.\r\n\r\n";
                // With false, StrCmp compares binary and case-sensitive.
                if (StringType.StrCmp(sDec, sDecM, false) != 0)
                {					
					strErrors = strErrors + "Οι ρυθμίσεις υποδιαστολής στην καρτέλα Αριθμοί (Number) και Νομισματική μονάδα (Currency) διαφέρουν. Πρέπει να έχουν την ίδια τιμή (τελεία ή κόμμα)." + "\r\n";
                }
                if (StringType.StrCmp(sThs, sThsM, false) != 0)
                {					
					strErrors = strErrors + "Οι ρυθμίσεις ομαδοποίησης ψηφίων χιλιάδων στην καρτέλα Αριθμοί (Number) και Νομισματική μονάδα (Currency) διαφέρουν. Πρέπει να έχουν την ίδια τιμή (τελεία ή κόμμα)." + "\r\n";
                }
                if (StringType.StrCmp(sDec, sThs, false) == 0)
                {					
					strErrors = strErrors + "Η ρύθμιση υποδιαστολής στην καρτέλα Αριθμοί (Number) και η ρύθμιση ομαδοποίησης ψηφίων χιλιάδων είναι η ίδια. Πρέπει να έχουν διαφορετική τιμή (τελεία / κόμμα)." + "\r\n";
                }
                if (StringType.StrCmp(sDecM, sThsM, false) == 0)
                {					
					strErrors = strErrors + "Η ρύθμιση υποδιαστολής στην καρτέλα Νομισματική μονάδα (Currency) και η ρύθμιση ομαδοποίησης ψηφίων χιλιάδων είναι η ίδια. Πρέπει να έχουν διαφορετική τιμή (τελεία / κόμμα)." + "\r\n";
                }
				errorOut = strErrors;
			}
			else
			{				
				errorOut = ("");
				bRetVal = true;
			}
			return bRetVal;
		}
    
		/// <summary>
		/// Runs once per process, so the two properties below keep these values if regional
		/// settings change later. CheckDecRegional reads them again on each call.
		/// </summary>
		static WindowsSettings()
		{			
			string sCurrent = System.Globalization.CultureInfo.CurrentCulture.Name;
			// Passing true keeps the user's Control Panel overrides, so an edited separator is
			// read instead of the culture's default.
			System.Globalization.CultureInfo ci; ci = new System.Globalization.CultureInfo(sCurrent,true);           
			g_NumberDecimalSeparator = ci.NumberFormat.NumberDecimalSeparator;
			g_NumberGroupSeparator = ci.NumberFormat.NumberGroupSeparator;
		}
		public static string GetCurrentNumberDecimalSep
		{
			get{return g_NumberDecimalSeparator;}
		}

		public static string GetCurrentNumberGroupSep
		{
			get{return g_NumberGroupSeparator;}
		}
        /// <summary>
        /// All four ref values are filled before the test, so callers get them whatever the result.
        /// </summary>
        public static bool CheckDecRegional(ref string sDECIMAL, ref string sTHOUSAND, ref string sMONDECIMALSEP,
            ref string sMONTHOUSANDSEP)
        {
            bool retVal = false;
            string sCurrent = System.Globalization.CultureInfo.CurrentCulture.Name;
            System.Globalization.CultureInfo ci;
            ci = new System.Globalization.CultureInfo(sCurrent, true);

            sDECIMAL = ci.NumberFormat.NumberDecimalSeparator;
            sTHOUSAND = ci.NumberFormat.NumberGroupSeparator;
            sMONDECIMALSEP = ci.NumberFormat.CurrencyDecimalSeparator;
            sMONTHOUSANDSEP = ci.NumberFormat.CurrencyGroupSeparator;

            // True only when Number and Currency agree on both separators and, within each, the
            // decimal separator differs from the group separator. Example: "," decimal and "."
            // group on both gives true; "." as both decimal and group gives false.
            if (StringType.StrCmp(sDECIMAL, sMONDECIMALSEP, false) == 0 && StringType.StrCmp(sTHOUSAND, sMONTHOUSANDSEP, false) == 0 && StringType.StrCmp(sDECIMAL, sTHOUSAND, false) != 0 && StringType.StrCmp(sMONDECIMALSEP, sMONTHOUSANDSEP, false) != 0)
            {
                retVal = true;
            }

            return retVal;
        }
    }

    /// <summary>
    /// Calls windows Api functions in order to perform special actions such
    /// as operations on the registry and others
    /// Features
    /// 1. Association between a file extension, ex... .txt and an executable
    ///    program, ex... Notepad.exe so whenever a user clciks on that type
    ///    of file then this program is automatically run
    /// 2. It refreshes the user's desktop to show the icon of the associated
    ///    application
    /// 3. Allows you to delete a known association
    /// 4. Find which program is associated with a given type of file
    /// 5. Check if the small font selection is used on your machine
    /// </summary>
    public class WindowsHelper
    {
        [DllImport("shell32.dll")]
        public static extern void SHChangeNotify(int wEventId, int uFlags, int dwItem1, int dwItem2);
        [DllImport("shell32.dll")]
        public static extern int FindExecutable(string fileName, string fileDir, StringBuilder buffer);

        [DllImport("user32")]
        public static extern int GetDesktopWindow();
        [DllImport("user32")]
        public static extern int GetDC(int hWnd);
        [DllImport("gdi32")]
        public static extern int GetDeviceCaps(int hDC, int nIndex);
        [DllImport("user32")]
        public static extern int ReleaseDC(int hWnd, int hDC);
        
        public WindowsHelper()
        {
        }


        /// <summary>
        /// Creates an association between a file extension and an application
        /// </summary>
        /// <returns>TRUE if operation is successful FALSE otherwise</returns>
        /// <param name="extension">The file extension ex... .txt</param>
        /// <param name="className">The name of the class ex... MyTextFileType</param>
        /// <param name="description">The description of the class, ex...This is my
        /// special text file</param>
        /// <param name="exeProgram">The associated program, ex... c:\windows\notepad.exe
        /// specifying the full path of the executable program is mandatory</param>
        public bool CreateFileAssociation(string extension, string className, string description, string exeProgram)
		{
			Microsoft.Win32.RegistryKey typeKey = null;
			Microsoft.Win32.RegistryKey descKey = null;
			Microsoft.Win32.RegistryKey assKey = null;
			// Extension must be non-empty, because Substring throws on an empty string. A missing
			// leading dot is added, so "txt" and ".txt" are treated alike.
			if(StringType.StrCmp(extension.Substring(0, 1), ".", false) != 0)
			{
				{
					extension = "." + extension;
				}
			}
			try
			{
				// The extension's default value names the class. The class key holds the
				// description, and its Shell\Open\Command subkey holds the command line. Example:
				// c:\windows\notepad.exe becomes c:\windows\notepad.exe "%1".
				typeKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(extension);
				typeKey.SetValue("", className);
				descKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(className);
				descKey.SetValue("", description);
				assKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(className + "\\Shell\\Open\\Command");
				assKey.SetValue("", exeProgram + " \"%1\"");
			}
			catch(System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				System.Exception e = exception;
				ProjectData.ClearProjectError();
				// Any registry failure returns false, leaves keys written before it in place and
				// skips the shell notification.
				return false;
			}
			finally
			{
				if(typeKey != null)
				{
					typeKey.Close();
				}
				if(descKey != null)
				{
					descKey.Close();
				}
				if(assKey != null)
				{
					assKey.Close();
				}
			}
			SHChangeNotify(134217728, 0, 0, 0);
			return true;
		}

        /// <summary>
        /// Deletes an existing association between a file extension and an executable program
        /// </summary>
        /// <param name="extension">The file extension ex... .txt</param>
        public void DeleteFileAssociation(string extension)
		{
			Microsoft.Win32.RegistryKey key = null;
			if(StringType.StrCmp(extension.Substring(0, 1), ".", false) != 0)
			{
				{
					extension = "." + extension;
				}
			}
			try
			{
				// The class name must be read here, before the extension key is deleted at the
				// end. An empty default value skips the class tree.
				key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension);
				if(key != null)
				{
					string keyVal = StringType.FromObject(key.GetValue(""));
					if(keyVal.Length > 0)
					{
						Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(keyVal);
					}
				}
			}
			catch(System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				System.Exception e = exception;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if(key != null)
				{
					key.Close();
				}
			}
			// Runs even if the lookup above failed. False makes an absent key no error, but
			// exceptions here reach the caller.
			Microsoft.Win32.Registry.ClassesRoot.DeleteSubKey(extension, false);
			SHChangeNotify(134217728, 0, 0, 0);
		}

        /// <summary>
        /// Gets the name of the executable program which is associated with the
        /// file passed in as a parameter
        /// </summary>
        /// <param name="filePath">Path of the file, ex... c:\temp\test.txt</param>
        /// <returns>the path of the executable program</returns>
        public string GetExecutableFile(string filePath)
		{
			StringBuilder sbExeName = new StringBuilder(260);
			string sRet = null;
			int iRet = FindExecutable(Path.GetFileName(filePath), Path.GetDirectoryName(filePath), sbExeName);
			// Results 2 and 3 throw FileNotFoundException, 31 returns an empty string, and 32 or
			// more returns the path written to the buffer. Any other value returns null.
			if(iRet == 2 || iRet == 3)
			{
				throw new FileNotFoundException();
			}
			else if(iRet == 31)
			{
				return "";
			}
			else if(iRet >= 32)
			{
				return sbExeName.ToString();
			}
			return sRet;
		}

        /// <summary>
        /// Checks if a certain font is installed on this system
        /// </summary>
        /// <param name="fontName">the name of the font</param>
        /// <param name="fontSize">the required font size. Default 8</param>
        public bool IsFontInstalled(ref string fontName, [Optional] [DefaultParameterValue(8f)] ref float fontSize)
		{
			bool result;
			try
			{
				System.Drawing.Font f = new System.Drawing.Font(fontName, fontSize);
				// An unknown name makes Font fall back to another family, so a different family
				// name means not installed. The compare is case-sensitive. On success both ref
				// arguments receive the actual family and size; on an exception they keep their
				// input values.
				result = StringType.StrCmp(f.FontFamily.Name, fontName,false) == 0;
				fontName = f.FontFamily.Name;
				fontSize = (float)(f.Size);
			}
			catch(System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				System.Exception e = exception;
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}


        /// <summary>
        /// Function which detects if the Display Properties-Appearance-SmallFonts
        /// is checked to create problems
        /// </summary>
        /// <returns>true if the problem is detected</returns>
        public bool IsSystemFontSmall()
		{

			bool bRetVal = false;
			int iRetVal;
			int lDeskWinDow;
			int hDC;
			lDeskWinDow = GetDesktopWindow();
			hDC = GetDC(lDeskWinDow);
			iRetVal = GetDeviceCaps(hDC, 88); //LOGPIXELSX
            // True only for exactly 96 pixels per logical inch horizontally; every other value
            // gives false.
            if (iRetVal == 96)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
            }

			// The DC from GetDC is released with the same window handle it was obtained for.
			ReleaseDC(lDeskWinDow, hDC);
			return bRetVal;
		}
    }
}
