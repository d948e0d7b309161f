/*
 * Holds per-application settings for a program identified by a key: a Properties record filled
 * with defaults, values from the application config file, a string-keyed bag of custom values, and
 * read-only version and culture data. The constructor rejects a blank key, captures the thread's
 * UI culture, fills Properties through pInitiliazeProperties, then applies the debugMode,
 * netFramework and framework settings from AppSettings. Reset(true) refills Properties with the
 * stored key and culture, and either form of Reset empties the custom bag. Filling Properties also
 * calls ReadEmail.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Configuration;
using System.Threading;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using PriveVex.Common.Windows;

namespace PriveVex.Common {
	public class ApplicationInfo {
		#region Local Properties

		public const string SETTINGSNAME_CULTURE = "culture";
		public const string SETTINGSNAME_FRAMEWORK = "framework";
		public const string SETTINGSNAME_NETFRAMEWORK = "netFramework";
		public const string NETFRAMEWORK_DEFAULTVALUE = "1.1";
		public const string THREADNAME_MAIN = "MainThread";
		public const string THREADNAME_DATA = "DataThread";

		public ApplicationProperties Properties;

		private string m_key;
		private Hashtable m_customValues;

		private string m_registrationText;
		private CultureInfo m_culture;
		private string m_cnafVersion;
		private NetVersionInfo m_netVersion;

		#endregion

		#region Constructor

		public ApplicationInfo(string key) {
			m_key = string.Empty;
			m_customValues = new Hashtable();

			// The Trim check makes a whitespace-only key such as "   " fail the same way as null
			// or empty.
			if (string.IsNullOrEmpty(key) || (key.Trim() == "")) {
				throw new ApplicationException("Application key cannot be empty");
			}

			//application culture
			m_culture = Thread.CurrentThread.CurrentUICulture;
			// Properties are filled before the debugMode setting is applied, because filling them
			// forces DebugMode to false and would otherwise overwrite the configured value.
			pInitiliazeProperties(key, m_culture);
			m_key = key;

			// Convert.ToBoolean accepts only "true" or "false" in any letter case, so any other
			// text throws FormatException out of the constructor.
			if (ConfigurationSettings.AppSettings["debugMode"] != null)
				Properties.DebugMode = Convert.ToBoolean(ConfigurationSettings.AppSettings["debugMode"]);

			//Net framework
			string netVersion = ConfigurationSettings.AppSettings.Get(ApplicationInfo.SETTINGSNAME_NETFRAMEWORK);

			// A missing or empty netFramework setting falls back to "1.1", so NetVersion is set
			// whenever construction succeeds.
			if (string.IsNullOrEmpty(netVersion))
				netVersion = ApplicationInfo.NETFRAMEWORK_DEFAULTVALUE;

			m_netVersion = new NetVersionInfo(netVersion);

			//CNAF version
			if (string.IsNullOrEmpty(m_cnafVersion))
				m_cnafVersion = ConfigurationSettings.AppSettings.Get(ApplicationInfo.SETTINGSNAME_FRAMEWORK);
		}

		#endregion

		#region Properties

		[System.Runtime.CompilerServices.IndexerName("Value")]
		public object this[string key] {
			get {
				// A missing key returns null, so a stored null and an absent key look the same to
				// callers; a null key makes the Hashtable throw ArgumentNullException.
				if (m_customValues.Contains(key)) {
					return m_customValues[key];
				} else {
					return null;
				}
			}
			set {
				// Replaces the value for an existing key and adds it otherwise, so assigning twice
				// to the same key never raises a duplicate-key error.
				if (m_customValues.Contains(key)) {
					m_customValues[key] = value;
				} else {
					m_customValues.Add(key, value);
				}
			}
		}

		public string ProgKey {
			get { return m_key; }
		}

		#region Read Only Properties

		public string RegistrationText {
			get { return m_registrationText; }
		}

		public NetVersionInfo NetVersion {
			get { return m_netVersion; }
		}

		public string CNAFVersion {
			get { return m_cnafVersion; }
		}

		public CultureInfo ApplicationCulture {
			get { return m_culture; }
		}

		#endregion

		#endregion

		#region Methods

		//Reset all informations to empty
		public void Reset(bool resetAll) {
			// Only a full reset rebuilds Properties, and DebugMode then returns to false because
			// the debugMode config value is read only in the constructor.
			if (resetAll) {
				pInitiliazeProperties(m_key, m_culture);
			}
			m_customValues.Clear();
		}

		public void SetRegistrationText(string text) {
			m_registrationText = text;
		}

		public void ReadEmail() {
			try {
				// Any exception from creating the helper or reading the address is swallowed,
				// leaving Properties.Email as it was.
				EmailHelper regHelper = new EmailHelper();
				Properties.Email = regHelper.ReadEmailFromRegistry(@"SOFTWARE\PriveVex");
			} catch (Exception) {
				//Do nothing
			}
		}

		#endregion

		#region PrivateMethods

		/// <summary>
		/// Sets every property to a blank or sentinel value first (-1 for ApplicationLevel,
		/// MaxUsers and Mode, MinValue for both dates), then overwrites the paths, separators,
		/// company and version with live values, so for those members only the second assignment
		/// survives.
		/// </summary>
		private void pInitiliazeProperties(string progKey, CultureInfo culture) {
			Properties.ProgKeyName = progKey;
			Properties.CompanyName = string.Empty;
			Properties.Version = string.Empty;

			Properties.DemoMode = false;
			Properties.DebugMode = false;
			Properties.SafeMode = false;

			Properties.ApplicationLevel = -1;
			Properties.MaxUsers = -1;

			Properties.DigitGroupingSymbol = string.Empty;
			Properties.DecimalSymbol = string.Empty;
			Properties.ProgStartupPath = string.Empty;
			
			Properties.ProgDisplayName = string.Empty;
			Properties.ProgDescription = string.Empty;
			Properties.ProgInfoExtension = string.Empty;
			Properties.ProgMainExtension = string.Empty;
			Properties.ProgFileVersion = "1.0";
			Properties.ProgMaxInstances = 1;
			Properties.ProgIniFilename = string.Empty;
			Properties.ProgCultureName = culture.TwoLetterISOLanguageName;

			Properties.TempPath = string.Empty;
			Properties.TempPrefix = string.Empty;
			Properties.ProgHelpFilename = string.Empty;
			Properties.HelpPath = string.Empty;
			Properties.WorkPath = string.Empty;
			Properties.DataPath = string.Empty;
			Properties.MyDocumentsPath = string.Empty;
			Properties.PolisRing = 0;
			Properties.PolisDisplayName = string.Empty;
			Properties.PolisCategory = string.Empty;
			Properties.CustomerName = string.Empty;
			Properties.SerialNumber = string.Empty;
			Properties.Email = string.Empty;
			Properties.UserName = string.Empty;
			Properties.UserRole = string.Empty;
			Properties.DateTo = DateTime.MinValue;
			Properties.DateFrom = DateTime.MinValue;
			Properties.Mode = -1;
			Properties.LiveUpdateVersion = "0";

			Properties.TempPath = Path.GetTempPath();
			Properties.TempPrefix = "ct";
			Properties.HelpPath = "\\help";
			Properties.WorkPath = "\\work";
			Properties.DataPath = "\\data";
			Properties.DecimalSymbol = WindowsSettings.GetCurrentNumberDecimalSep;
			Properties.DigitGroupingSymbol = WindowsSettings.GetCurrentNumberGroupSep;
			Properties.CompanyName = System.Windows.Forms.Application.CompanyName;
			Properties.Version = System.Windows.Forms.Application.ProductVersion;

			// Runs after Email was set to empty, so a failed read leaves the address empty rather
			// than stale.
			ReadEmail();

			// Example: a Personal folder of C:\Docs and a company name of Example give
			// "C:\Docs\Example files"; an empty company name gives "C:\Docs\ files".
			Properties.MyDocumentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + Properties.CompanyName + " files";

		}

		#endregion
	}
}
