/*
 * Maps HASP library error codes to readable English text and declares the result codes of the
 * overall protection check. Item builds the table on first use through Init and then looks the
 * code up. The table is static, so all callers share one copy and it is filled at most once per
 * process.
 */
namespace ProtectionNmspc
{
	using System;
	using Aladdin.Hasp;
	using System.ComponentModel;
	using System.Collections;

	/// <summary>
	/// Helper class shows HASP running status.
	/// </summary>
	public class Helper
	{
		/// <summary>
		/// Null until the first Item call; Init fills it.
		/// </summary>
		private static Hashtable hashTable = null;

		public Helper(){}

		/// <summary>
		/// Hashtable.Add throws on a key that is already present, so each code may appear only once
		/// in this list. A new message needs a code not yet listed, or the whole fill fails part
		/// way.
		/// </summary>
		protected static void Init()
		{
			if(hashTable == null)
			{
				hashTable = new Hashtable();
				// Keys are the enum values cast to int so that Item can look up the raw status
				// number the library returns.
				hashTable.Add((int)HaspError.HASPERR_INVALID_SERVICE , "Invalid service");
				hashTable.Add((int)HaspError.HASPERR_CANT_FREE_DOSMEM , "Cannot free DOS Memory");
				hashTable.Add((int)HaspError.HASPERR_CANT_ALLOC_DOSMEM , "Cannot allocate DOS Memory");
				hashTable.Add((int)HaspError.HASPERR_DOS_CANT_CLOSE_HDD , "Cannot close the HASP Device Driver");
				hashTable.Add((int)HaspError.HASPERR_DOS_CANT_READ_HDD , "Cannot read the HASP Device Driver");
				hashTable.Add((int)HaspError.HASPERR_DOS_CANT_OPEN_HDD , "Cannot open the HASP Device Driver");
				// Some entries use plain numbers that have no HaspError member, such as this one,
				// -13, 34 and 151; lookup treats them like the cast values.
				hashTable.Add(-103 , "HASP Device Driver error");
				hashTable.Add((int)HaspError.HASPERR_CANT_CLOSE_HDD , "Cannot close the HASP Device Driver");
				hashTable.Add((int)HaspError.HASPERR_CANT_READ_HDD , "Cannot read the HASP Device Driver");
				hashTable.Add((int)HaspError.HASPERR_CANT_OPEN_HDD , "Cannot open HASP Device Driver");
				// Codes -29 to -20 carry the messages for the time key.
				hashTable.Add((int)HaspError.HASPERR_NOT_A_TIMEHASP , "A HASP was found but it is not a HASP4 Time");
				hashTable.Add((int)HaspError.HASPERR_TH_INVALID_PASSWORDS , "A HASP with specified passwords was not found");
				hashTable.Add((int)HaspError.HASPERR_TH_TIMEOUT , "Time Out - Unsuccessful Write operation");
				hashTable.Add((int)HaspError.HASPERR_TH_INVALID_ADDRESS , "Invalid address - Address is not in 0 - 15");
				hashTable.Add((int)HaspError.HASPERR_TH_INVALID_HOUR , "Invalid hours");
				hashTable.Add((int)HaspError.HASPERR_TH_INVALID_MINUTE , "Invalid minutes");
				hashTable.Add((int)HaspError.HASPERR_TH_INVALID_SECOND , "Invalid seconds");
				hashTable.Add((int)HaspError.HASPERR_TH_INVALID_YEAR , "Invalid year");
				hashTable.Add((int)HaspError.HASPERR_TH_INVALID_MONTH , "Invalid month");
				hashTable.Add((int)HaspError.HASPERR_TH_INVALID_DAY , "Invalid day");
				hashTable.Add(-13 , "Driver version mismatch");
				hashTable.Add((int)HaspError.HASPERR_INVALID_PARAMETER , "Invalid parameter");
				hashTable.Add((int)HaspError.HASPERR_TS_SP3_FOUND , "Terminal Server with SP3 was found");
				hashTable.Add((int)HaspError.HASPERR_TS_FOUND , "Terminal Server was found");
				hashTable.Add((int)HaspError.HASPERR_INVALID_POINTER , "Buffer pointer is invalid");
				hashTable.Add((int)HaspError.HASPERR_HARDWARE_NOT_SUPPORTED , "Not a HASP4 plug");
				hashTable.Add((int)HaspError.HASPERR_DATA_TOO_SHORT , "Encode/Decode data is too short");
				hashTable.Add((int)HaspError.HASPERR_PORT_BUSY , "Parallel port busy");
				hashTable.Add((int)HaspError.HASPERR_MH_WRITE_FAIL , "Unsuccessful Write operation");
				// HaspError has two members equal to -3; only one of them is added here, since
				// adding the other would throw.
				hashTable.Add((int)HaspError.HASPERR_NOT_A_MEMOHASP , "A HASP was found but it does not have a memory");
				hashTable.Add((int)HaspError.HASPERR_MH_INVALID_PASSWORDS , "A HASP with specified passwords was not found");
				hashTable.Add((int)HaspError.HASPERR_MH_INVALID_ADDRESS , "Address out of range");
				hashTable.Add((int)HaspError.HASPERR_MH_TIMEOUT , "Time Out - Unsuccessful Write operation");
				// From here on the codes are positive and their messages concern network
				// protocols, the licence manager and the network key.
				hashTable.Add((int)HaspError.HASPERR_NO_PROTOCOLS , "IPX, NetBIOS or TCP/IP have not been installed properly");
				hashTable.Add((int)HaspError.HASPERR_NO_SOCKET_NUMBER , "IPX, TCP/IP: Communication error - Unable to get socket number");
				hashTable.Add((int)HaspError.HASPERR_COMM_ERROR , "IPX, TCP/IP: Communication error");
				hashTable.Add((int)HaspError.HASPERR_NO_NHLM , "No NetHASP License Manager was found");
				hashTable.Add((int)HaspError.HASPERR_NO_NHLM_ADDRFILE , "Cannot open NetHASP License Manager address file");
				hashTable.Add((int)HaspError.HASPERR_CANT_CLOSE_NHLM_ADDRFILE , "Cannot close NetHASP License Manager address file");
				hashTable.Add((int)HaspError.HASPERR_CANT_SEND_PACKET , "IPX, NetBIOS: Communication error - failed to send packet");
				hashTable.Add((int)HaspError.HASPERR_SILENT_NHLM , "No answer from NetHASP License Manager");
				hashTable.Add((int)HaspError.HASPERR_NO_LOGIN , "Service requested without LOGIN");
				hashTable.Add((int)HaspError.HASPERR_ADAPTER_ERROR , "NetBIOS: Communication error - adapter error");
				hashTable.Add((int)HaspError.HASPERR_NO_ACTIVE_NHLM , "No active NetHASP Licence Manager was found");
				hashTable.Add((int)HaspError.HASPERR_SSBN_FAILED , "Cannot perform LOGIN - SetServerByName failed");
				hashTable.Add((int)HaspError.HASPERR_NHCF_SYNTAX_ERROR , "NetHASP configuration file syntax error");
				hashTable.Add((int)HaspError.HASPERR_NHCF_GENERIC_ERROR , "Error handling NetHASP configuration file");
				hashTable.Add((int)HaspError.HASPERR_NH_ENOMEM , "Memory allocation error");
				hashTable.Add((int)HaspError.HASPERR_NH_CANT_FREE_MEM , "Memory release error");
				hashTable.Add((int)HaspError.HASPERR_NH_INVALID_ADDRESS , "Invalid NetHASP memory address");
				hashTable.Add((int)HaspError.HASPERR_NH_ENCDEC_ERR , "Invalid NetHASP service");
				hashTable.Add((int)HaspError.HASPERR_CANT_LOAD_WINSOCK , "TCP/IP: failed to load WINSOCK.DLL");
				hashTable.Add((int)HaspError.HASPERR_CANT_UNLOAD_WINSOCK , "TCP/IP: failed to unload WINSOCK.DLL");
				hashTable.Add((int)HaspError.HASPERR_WINSOCK_ERROR , "TCP/IP: WINSOCK.DLL startup error");
				hashTable.Add((int)HaspError.HASPERR_CANT_CLOSE_SOCKET , "TCP/IP: Failed to close socket. Please contact HASP Tech Support");
				hashTable.Add((int)HaspError.HASPERR_SETPROTOCOL_FAILED , "SetProtocol service requested without performing LOGOUT");
				// Key 34 has the same text as HASPERR_TS_SP3_FOUND, which is -11; the keys differ,
				// so both entries are allowed.
				hashTable.Add(34 , "Terminal Server with SP3 was found");
				hashTable.Add((int)HaspError.HASPERR_NH_NOT_SUPPORTED , "NetHASP services are not supported");
				hashTable.Add((int)HaspError.HASPERR_NH_HASPNOTFOUND , "NetHASP key is not connected to the NetHASP Licence Manager");
				hashTable.Add((int)HaspError.HASPERR_INVALID_PROGNUM , "Program Number is not in the Program List of the NetHASP memory");
				hashTable.Add((int)HaspError.HASPERR_NH_READ_ERROR , "Error reading NetHASP memory");
				hashTable.Add((int)HaspError.HASPERR_NH_WRITE_ERROR , "Error writing NetHASP memory");
				hashTable.Add((int)HaspError.HASPERR_NO_MORE_STATIONS , "Number of stations exceeded");
				hashTable.Add((int)HaspError.HASPERR_NO_MORE_ACTIVATIONS , "Number of activations exceeded");
				hashTable.Add((int)HaspError.HASPERR_LOGOUT_BEFORE_LOGIN , "LOGOUT called without LOGIN");
				hashTable.Add((int)HaspError.HASPERR_NHLM_BUSY , "NetHASP Licence Manager is busy");
				hashTable.Add((int)HaspError.HASPERR_NHLM_FULL , "No space in NetHASP Log Table");
				hashTable.Add((int)HaspError.HASPERR_NH_INTERNAL_ERROR , "NetHASP Internal error");
				hashTable.Add((int)HaspError.HASPERR_NHLM_CRASHED , "NetHASP Licence Manager crashed and reactivated");
				hashTable.Add((int)HaspError.HASPERR_NHLM_UNSUPPORTED_NETWORK , "NetHASP Licence Manager does not support the station's network");
				hashTable.Add((int)HaspError.HASPERR_NH_INVALID_SERVICE_2 , "Invalid Service");
				hashTable.Add((int)HaspError.HASPERR_NHCF_INVALID_NHLM , "Invalid NetHASP Licence Manager name in configuration file");
				hashTable.Add((int)HaspError.HASPERR_SSBN_INVALID_NHLM , "Invalid NetHASP Licence Manager name in 'SetServerByName'");
				// 151 lies between two enum members, 150 and 152, that are listed next to it.
				hashTable.Add(151 , "NetHASP Licence Manager with assigned name already exists");
				hashTable.Add((int)HaspError.HASPERR_ENC_ERROR_NHLM , "Encryption has failed");
				hashTable.Add((int)HaspError.HASPERR_DEC_ERROR_NHLM , "Decryption has failed");
				hashTable.Add((int)HaspError.HASPERR_OLD_LM_VERSION_NHLM , "NetHASP License Manager is far too old");
			}
		}

		/// <summary>
		/// Returns the text for a code, or null when the code is absent, since the Hashtable
		/// indexer gives null for a missing key. Item(15) gives the "No active NetHASP Licence
		/// Manager" text, while Item(9) gives null.
		/// </summary>
		static public string Item(int error)
		{
			Init();

			return (string)hashTable[error];
		}

	}

	/// <summary>
	/// Result of Protection.RunOrNot. OK means the key checks passed. CC32_IS_NOT_PROTECTED means
	/// no passwords could be read from the registry. KEY_NOT_FOUND covers every other failure.
	/// </summary>
	public enum PROTECTION_RESULTS
	{
		OK = 0,
		CC32_IS_NOT_PROTECTED = 1,
		KEY_NOT_FOUND = 2
	}
}
