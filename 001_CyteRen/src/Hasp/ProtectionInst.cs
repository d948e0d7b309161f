/*
 * Decides which licence level the program runs at, first from the protection key and then, once,
 * from the web licence. State is kept in static fields across calls. After any web check, each
 * later call returns the stored web result without checking again. Once the key has succeeded, a
 * later key failure yields demo instead of falling back to the web. The mode given on each call
 * routes failures to a message box or the message broadcaster, while progress notes are broadcast
 * only in MESSAGEBROADCAST_ALL.
 */
using System.Windows.Forms;
using ProtectionNmspc;
using BasicOperations;
using CheckLicense;
using Resourcer = BasicOperations.Resourcer;


namespace CyteRen.Hasp
{
	static class ProtectionInst
	{

		static HASP_ERROR_DISPLAY_MODE m_mode = HASP_ERROR_DISPLAY_MODE.MESSAGEBOX;

		static bool m_once_was_hasp_ok = false;
		static bool m_once_was_web = false;
		static VERSION m_web_status_version = VERSION.VER_DEMO;

		internal static VERSION CheckLicence(Protection prot, Check web_prot, Resourcer rm, HASP_ERROR_DISPLAY_MODE mode,
			ref bool web_lic)
		{
			// web_lic reports whether this or an earlier call fell back to the web licence.
			web_lic = m_once_was_web;

			m_mode = mode;

			if (m_once_was_web)
				return m_web_status_version;

			Msg_Stat(rm.GetResourceString("MSG_HASP_CHECK_CHECKING_LOCAL_OR_NETHASP"));

			bool hasp_success = CheckHasp(prot, rm);

			if (hasp_success)
			{
				m_once_was_hasp_ok = true;
				Msg_Stat(rm.GetResourceString("MSG_HASP_CHECK_CHECKING_LOCAL_OR_NETHASP_ALLOK"));
				return VERSION.VER_FULL;
			}
			else
			{
				if (m_once_was_hasp_ok)
					return VERSION.VER_DEMO;
				
				// Set before the web check, so the web licence is tried at most once per process
				// even if it yields demo.
				m_once_was_web = true;
				web_lic = true;

				Msg_Stat(rm.GetResourceString("MSG_HASP_CHECK_CHECKING_WEB_LICENCE"));
				VERSION web_version = CheckWebLicence(web_prot, rm);

				m_web_status_version = web_version;

				if (web_version != VERSION.VER_DEMO)
					Msg_Stat(rm.GetResourceString("MSG_HASP_CHECK_CHECKING_WEB_LICENCE_ALLOK"));

				return web_version;
			}
		}

		private static VERSION CheckWebLicence(Check web_prot, Resourcer rm)
		{
			// Check if the application is registered
			bool bRun = web_prot.CheckRun("Expert Composite", ConfigurationAdapter.AppVersion);
			if (!bRun)
				return VERSION.VER_DEMO; 

			// Check the application features
			bool bIsFull = web_prot.CheckFeature("Expert Composite", "FULL");
			bool bIsNormal = web_prot.CheckFeature("Expert Composite", "NORMAL");
			bool bIsLite = web_prot.CheckFeature("Expert Composite", "LITE");

			// Features are checked from highest to lowest and the first present decides: FULL
			// gives full, NORMAL medium, LITE lite, none demo.
			if (bIsFull)
				return VERSION.VER_FULL;
			else if (bIsNormal)
				return VERSION.VER_MEDIUM;
			else if (bIsLite)
				return VERSION.VER_LITE;

			return VERSION.VER_DEMO;
		}

		private static bool CheckHasp(Protection prot, Resourcer rm)
		{
			bool canDoFull = true, canDoNormal = true, canDoHighLevel = true, canDoMedium = true, canDoLow = true;
			PROTECTION_RESULTS res = PROTECTION_RESULTS.KEY_NOT_FOUND;
			bool success = true;
			HaspMessage hasp_msg = HaspMessage.OK;


			res = prot.RunOrNot(true, out canDoFull, out canDoNormal, out canDoHighLevel, out canDoMedium, out canDoLow, ref hasp_msg);

			// A non-OK result marks failure and turns an OK message code into OTHER, so the shown
			// text never carries OK.
			if (res != PROTECTION_RESULTS.OK)
			{
				if (hasp_msg == HaspMessage.OK)
					hasp_msg = HaspMessage.OTHER;

				success = false;
			}

			if (success)
			{
				// With a working key, missing any of these three features only posts a note;
				// canDoLow alone decides success.
				if (!(canDoFull && canDoHighLevel && canDoNormal))
				{
					Msg_Stat("[" + hasp_msg.ToString() + "] " +
						rm.GetResourceString("MSG_HASP_NO_EC4_COMPOSITE"));
				}
			}

			if (success)
			{
				if (canDoLow)
					return true;
			}

			// KEY_NOT_FOUND and CC32_IS_NOT_PROTECTED each get their own message text; any other
			// failure gets the general key error.
			if (res == PROTECTION_RESULTS.KEY_NOT_FOUND)
				Msg("[" + hasp_msg.ToString() + "] " + rm.GetResourceString("MSG_HASP_KEY_NOT_FOUND"));
			else if (res == PROTECTION_RESULTS.CC32_IS_NOT_PROTECTED)
				Msg("[" + hasp_msg.ToString() + "] " + rm.GetResourceString("MSG_HASP_LICENCE"));
			else
				Msg("[" +  hasp_msg.ToString() + "] " + rm.GetResourceString("MSG_HASP_KEY_ERROR"));

			return false;
		}

		private static void Msg(string msg)
		{
			if (m_mode == HASP_ERROR_DISPLAY_MODE.MESSAGEBOX)
				MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else if (m_mode == HASP_ERROR_DISPLAY_MODE.MESSAGEBROADCAST || m_mode == HASP_ERROR_DISPLAY_MODE.MESSAGEBROADCAST_ALL)
				BasicOperations.MessageBroadcaster.AddMessage(msg, BasicOperations.MESSAGE_TYPE.ERROR);
		}

		private static void Msg_Stat(string msg)
		{
			if (m_mode == HASP_ERROR_DISPLAY_MODE.MESSAGEBROADCAST_ALL)
				BasicOperations.MessageBroadcaster.AddMessage(msg, BasicOperations.MESSAGE_TYPE.LIGHT);
		}
	}
}
