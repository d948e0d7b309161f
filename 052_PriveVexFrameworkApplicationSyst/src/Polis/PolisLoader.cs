/*
 * Prepares the Polis environment at startup. `StartPolis` reads the configured ring from the
 * application context and fails with an `ApplicationException` when Polis is missing at rings up
 * to `RingHidden`. For rings up to `RingVisibleCheck`, it makes sure a data folder exists, writes
 * the program's details into its INI file, and registers the program with Polis.
 * `pGetUserPoliDataDir` asks Polis for the data path, prompting while the lookup reports a network
 * path, and falls back to creating a default area.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using PriveVex.Framework.ApplicationSystem;
using PriveVex.Common;
using PriveVex.Common.IO;
using PriveVex.UIToolkit.UICommon;
using PolisInfo = PriveVex.Polis.PolisManager.PolisInfo;

namespace PriveVex.Framework.ApplicationSystem.Polis
{
	public class PolisLoader
	{
		public PolisLoader()
		{
		}

		public static void StartPolis()
		{
			// The ring is stored as a property and cast to the enum, and the checks below rely on
			// the enum's ordering: rings at or below a level get that level's checks.
			PolisInfo.PolisRing myPolisRing = (PolisInfo.PolisRing)MyApplicationContext.Instance.ApplicationInfo.Properties.PolisRing;

			// A missing Polis is fatal only at rings up to `RingHidden`; higher rings carry on
			// without it.
			if (!PolisInfo.Ok && myPolisRing <= PolisInfo.PolisRing.RingHidden)
			{
				throw new ApplicationException("Δεν βρέθηκε η Πόλη για Windows !!!" + "\r\n" + "Εγκαταστείστε ξανά την Πόλη από το CD.");
			}

			// έλεγχος εγκατάστασης
			if (myPolisRing <= PolisInfo.PolisRing.RingVisibleCheck)
			{
				if (myPolisRing == PolisInfo.PolisRing.RingVisibleCheck)
				{
					try
					{
						// A failing registry check is swallowed, so startup still reaches the
						// folder step.
						PolisInfo.CheckRegistryValues();
					}
					catch (Exception)
					{
					}
				}

				// An empty result means no data folder was settled. `CreatePolisDefaultArea` is
				// tried once more, and an empty answer from it aborts startup.
				string sPolisDir = pGetUserPoliDataDir();
				if (string.IsNullOrEmpty(sPolisDir))
				{
					// δηλώστε περιοχή
					string sDefPoliDir = PolisInfo.CreatePolisDefaultArea();
					if (string.IsNullOrEmpty(sDefPoliDir))
					{
						throw new ApplicationException("Δεν ορίστηκε αποδεκτή περιοχή φακέλων!");
					}
				}
			}

			// Same threshold as the install check, so the INI and registry updates run only at
			// rings up to `RingVisibleCheck`.
			if ((PolisInfo.PolisRing)MyApplicationContext.Instance.ApplicationInfo.Properties.PolisRing <= PolisInfo.PolisRing.RingVisibleCheck)
			{
				var context = MyApplicationContext.Instance;

				// ini του προγράμματος
				if (!string.IsNullOrEmpty(context.ApplicationInfo.Properties.ProgIniFilename))
				{
					// The INI file name is appended straight onto `ApplicationPath`, with no
					// separator added.
					string sProgIniName = PathResolver.ApplicationPath + context.ApplicationInfo.Properties.ProgIniFilename;

					IniManager oIniMgr = new IniManager(sProgIniName);
					oIniMgr.SetSection("Γενικά");
					oIniMgr.PutString("όνομα προγράμματος", context.ApplicationInfo.Properties.ProgKeyName);
					oIniMgr.PutString("εταιρεία", context.ApplicationInfo.Properties.CompanyName);
					oIniMgr.PutString("περιγραφή", context.ApplicationInfo.Properties.ProgDescription);
					oIniMgr.PutString("τίτλος", context.ApplicationInfo.Properties.ProgDisplayName);
					oIniMgr.PutString("έκδοση", context.ApplicationInfo.Properties.Version);
					oIniMgr.PutString("επέκταση αρχείου πληροφοριών", context.ApplicationInfo.Properties.ProgInfoExtension);
					oIniMgr.PutString("αρχείο γενικής βοήθειας", context.ApplicationInfo.Properties.ProgHelpFilename);

					oIniMgr.SetSection("Πόλη");
					oIniMgr.PutString("κατηγορία προγράμματος", context.ApplicationInfo.Properties.PolisCategory);
					oIniMgr.PutString("τίτλος", context.ApplicationInfo.Properties.PolisDisplayName);
					// Both linking flags are written as fixed 0 values on every run.
					oIniMgr.PutString("διασύνδεση προγραμμάτων", "0");
					oIniMgr.PutString("συγχρονισμός προγραμμάτων", "0");
					oIniMgr.IniFlushCache();
					oIniMgr = null;
				}

				// registry του προγράμματος
				if (!string.IsNullOrEmpty(context.ApplicationInfo.Properties.ProgKeyName))
				{
					string sAppDir = PathResolver.ApplicationPath;
					// The executable's file name without extension is the program name given to
					// `RegisterProgram`.
					string sAppName = System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath);
					PolisInfo.RegisterProgram(context.ApplicationInfo.Properties.ProgKeyName,
					                          context.ApplicationInfo.Properties.PolisDisplayName,
					                          sAppDir,
					                          sAppName,
					                          context.ApplicationInfo.Properties.ProgInfoExtension);
					// The entry key is the upper-cased program key, paired with the category and
					// the application folder.
					PolisInfo.PutIniEntry(context.ApplicationInfo.Properties.ProgKeyName.ToUpper(),
					                      context.ApplicationInfo.Properties.PolisCategory, sAppDir);
				}
			}
		}

		private static string pGetUserPoliDataDir()
		{
			// `lAsk` and `lForPoli` stay true on every lookup; `lEmpty` and `sNetPath` are outputs
			// of `GetDataPath` that decide whether the loop prompts.
			bool lAsk = true;
			bool lForPoli = true;
			bool lEmpty = false;
			string sNetPath = string.Empty;
			string sPolisDir = string.Empty;
			string msg = string.Empty;
			while (true)
			{
				sPolisDir = PolisInfo.GetDataPath(lForPoli, lAsk, ref lEmpty, ref sNetPath);
				// The loop ends when the lookup reports empty or gives no network path; otherwise
				// the user is asked to retry.
				if (lEmpty || string.IsNullOrEmpty(sNetPath))
				{
					break;
				}

				msg = "Η πρόσβαση στη περιοχή [" + sNetPath + "] δεν είναι εφικτή. " +
					"Ελέγξτε το δίκτυό σας και ξαναδοκιμάστε." + "\r\n";
				ctlrMessage.MessageResult result = ctlrMessage.ShowQuestion("Διαχείριση φακέλων Πόλης", msg,
				                                                            ctlrMessage.frmMessageType.mRetryCancel);
				// Cancel is answered with a second Yes/No question: Yes continues with whatever path
				// the lookup gave, No returns empty.
				if (result == ctlrMessage.MessageResult.Cancel)
				{
					msg = "Η πρόσβαση στη περιοχή [" + sNetPath + "] δεν είναι εφικτή. " + "\r\n" +
						"Επιλέξτε Ναι για συνέχεια του προγράμματος σε τοπική περιοχή ή Όχι για διακοπή του προγράμματος";
					if (ctlrMessage.ShowQuestion("Διαχείριση φακέλων Πόλης", msg,
					                             ctlrMessage.frmMessageType.YesNo) == ctlrMessage.MessageResult.OK)
					{
						break;
					}
					// Answering No returns empty at once and skips the default-area fallback
					// below, leaving `StartPolis` to try `CreatePolisDefaultArea` itself.
					return string.Empty;
				}
				// Any other answer but Retry leaves the loop with the current result.
				if (result != ctlrMessage.MessageResult.CaseElse)
				{
					break;
				}
				// μένουμε στον κύκλο μας και ξαναδοκιμάζουμε
			}

			// Reached with an empty path when the lookup found none or the user chose to continue.
			// A default area is then created and announced. A failure there is swallowed, and the
			// path is returned as it stands.
			if (string.IsNullOrEmpty(sPolisDir))
			{
				// δηλώστε περιοχή
				try
				{
					sPolisDir = PolisInfo.CreatePolisDefaultArea();
					ctlrMessage.ShowInfo("Νέα περιοχή φακέλων", "Ορίστηκε ως νέα περιοχή φακέλων η διαδρομή [" + sPolisDir + "].");
				}
				catch (Exception)
				{
				}
			}
			return sPolisDir;
		}
	}
}
