/*
 * Provides small mail utilities. OpenEmail builds a mailto: URI from the address, subject and body
 * and hands it to the shell. ReadEmailFromRegistry and WriteEmailToRegistry keep an address in an
 * "Email" value under a subkey of HKEY_LOCAL_MACHINE. Validate applies a character-set and
 * position test to an address. The methods share no state beyond the constants.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

namespace PriveVex.Common
{
	public class EmailHelper
	{
		#region Instiation
		public const string PREFIX_EMAIL = "mailto:";
		private const Char cAmpersand = '@';
		private const Char cDot = '.';

		public EmailHelper()
		{
		}
		#endregion

		#region Methods
		public bool OpenEmail(string EmailAddress, string Subject, string Body)
		{
			bool result;

			result = true;
			string str = EmailAddress;
			// Only the first seven characters are lowercased, so an address already starting with
			// "MAILTO:" is not prefixed again. Strings.StrComp treats a null subject or body as
			// empty, so those parts are skipped.
			if ((Strings.StrComp((Strings.LCase(Strings.Left(str, 7))),PREFIX_EMAIL, CompareMethod.Binary)) != 0)
			{
				str = PREFIX_EMAIL + str;
			}
			if ((Strings.StrComp(Subject, "", CompareMethod.Binary)) != 0)
			{
				str = str + "?subject=" + Subject;
			}
			if ((Strings.StrComp(Body, "", CompareMethod.Binary)) != 0)
			{
				// The body joins with "?" when there is no subject and with "&" after one. Subject
				// and body are appended as given.
				str += Conversions.ToString(Microsoft.VisualBasic.Interaction.IIf((Strings.StrComp(Subject, "", CompareMethod.Binary)) == 0, "?", "&"));
				str = str + "body=" + Body;
			}
			try
			{
				// Any failure to start the handler is cleared and reported as a false result
				// rather than thrown.
				Process.Start(str);
			}
			catch(Exception exception1)
			{
				ProjectData.SetProjectError(exception1);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		public string ReadEmailFromRegistry(string registryKey)
		{
			string result;
			Microsoft.Win32.RegistryKey rk;

			result = string.Empty;

			//Read the value back from the registry.
			if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey) != null)
			{
				// Opens the key read-only under HKLM. An empty value is written back as "" when
				// the user has rights to write the key.
				rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey);

				// Returns "" when the subkey is absent or its Email value is missing or empty.
				if (Strings.StrComp(Convert.ToString(rk.GetValue("Email", string.Empty)), string.Empty, CompareMethod.Binary) != 0)
				{
					result = Convert.ToString(rk.GetValue("Email", string.Empty));
				}
				else
				{
					try
					{
						rk.Close();
						// The key is reopened writable to create an empty Email value.
						// Access-denied and security exceptions are swallowed, leaving the result
						// "".
						rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey, true);
						rk.SetValue("Email", string.Empty);
					}
					catch (UnauthorizedAccessException)
					{
					}
					catch (System.Security.SecurityException)
					{
					}
				}
				rk.Close();
			}

			return result;
		}


		public void WriteEmailToRegistry(string email, string registryKey)
		{
			Microsoft.Win32.RegistryKey rk;

			// Writes only into an existing subkey. A missing subkey is not created and nothing is
			// written.
			if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey) != null)
			{
				rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registryKey, true);
				rk.SetValue("Email", email);
			}
		}
		
		public bool Validate(string emailAddress)
		{
			int positionAt;
			bool result;
			int positionPeriod;
			const int max_email_len = 255;

			result = true;

			if((emailAddress != null) && (emailAddress.Length > 0))
			{
				if (emailAddress.Length > max_email_len)
				{
			        return false;
				}
            
				if (!Regex.IsMatch(emailAddress, "^[-A-Za-z0-9_@.]+$"))
				{
					return false;
				}
            
				positionAt = emailAddress.IndexOf('@');
				if ((positionAt <= 0) || (positionAt >= (emailAddress.Length - 3)))
				{
					return false;
				}
				if(emailAddress.IndexOf('@',positionAt + 1) >= 0)
				{
					return false;
				}
				positionPeriod = emailAddress.LastIndexOf('.');
				// The last '.' must come at least two characters after the '@'. "a@.bc" fails
				// because its period sits at 2, right after the '@'.
				if ((positionPeriod < 0) || (positionPeriod <= (positionAt+1)))
				{
					return false;
				}
				return result;
			}
			else
			{
				// A null or empty address returns false.
				return !result;	
			}
					
		}
		#endregion		
	}
}
