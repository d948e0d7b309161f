/*
 * Maps numeric HASP error codes to readable messages. A static Hashtable is filled once by Init on
 * first use and keyed by the int value of members of two enums, HaspError and NetHASPErrors, so
 * both share one key space. Item calls Init before every lookup and then reads the table, so
 * callers never need to call Init themselves. Several codes map to the same text, and a code with
 * no entry yields null rather than an exception.
 */
using System.Collections;

namespace Global_Classes
{
	namespace Protection
	{
		public class Helper
		{
			public Helper()
			{
			}

			/// <summary>
			/// Null until the first Item call, and static, so one table serves every Helper
			/// instance; Init fills it only while it is null.
			/// </summary>
			static Hashtable hashTable = null;

			/// <summary>
			/// Protected, so a derived class can call it as well; once the table exists every later
			/// call does nothing.
			/// </summary>
			protected static void Init()
			{
				if(hashTable==null)
				{
					// Hashtable.Add throws ArgumentException when a key is already present, so
					// each enum value cast to int below must be distinct, across both enums; only
					// the message texts may repeat.
					hashTable = new Hashtable();

					// Error Values
					hashTable.Add((int)HaspError.HASPERR_INV_SERVICE_        ,"Invalid service");
					hashTable.Add((int)HaspError.HASPERR_CANNOT_FREE_DOSMEM  ,"Cannot free DOS Memory");
					hashTable.Add((int)HaspError.HASPERR_CANNOT_ALLOCATE_DOSMEM,"Cannot allocate DOS Memory");
					hashTable.Add((int)HaspError.HASPERR_HASP_DRIVER_CANNOTCLOSE,"Cannot close the HASP Device Driver");
					hashTable.Add((int)HaspError.HASPERR_HASPD_READ_ERR      ,"Cannot read the HASP Device Driver");
					hashTable.Add((int)HaspError.HASPERR_HASPDOS_CANNOTOPEN  ,"Cannot open the HASP Device Driver");
					hashTable.Add((int)HaspError.HASPERR_NOT_HASP_INDEX      ,"HASP Device Driver error");
					// The NOT_HASP_INDEX variants reuse the close, read and open messages of the
					// device-driver codes above, so different codes can show the same text.
					hashTable.Add((int)HaspError.HASPERR_NOT_HASP_INDEX_1    ,"Cannot close the HASP Device Driver");
					hashTable.Add((int)HaspError.HASPERR_NOT_HASP_INDEX_2    ,"Cannot read the HASP Device Driver");
					hashTable.Add((int)HaspError.HASPERR_NOT_HASP_INDEX_3    ,"Cannot open HASP Device Driver");
					hashTable.Add((int)HaspError.HASPERR_HASP_NOT_FOUND      ,"A HASP was found but it is not a HASP4 Time");
					hashTable.Add((int)HaspError.HASPERR_HASP_PASS_DIDNT     ,"A HASP with specified passwords was not found");
					hashTable.Add((int)HaspError.HASPERR_NO_WRITE_ACK        ,"Time Out - Unsuccessful Write operation");
					hashTable.Add((int)HaspError.HASPERR_INV_ADDRESS         ,"Invalid address - Address is not in 0 - 15");
					hashTable.Add((int)HaspError.HASPERR_INV_HOUR            ,"Invalid hours");
					hashTable.Add((int)HaspError.HASPERR_INV_MINUTE          ,"Invalid minutes");
					hashTable.Add((int)HaspError.HASPERR_INV_SECOND          ,"Invalid seconds");
					hashTable.Add((int)HaspError.HASPERR_INV_YEAR            ,"Invalid year");
					hashTable.Add((int)HaspError.HASPERR_INV_MONTH           ,"Invalid month");
					hashTable.Add((int)HaspError.HASPERR_INV_DAY             ,"Invalid day");
					hashTable.Add((int)HaspError.HASPERR_INCOMPAT_DEVDRIVER  ,"Driver version mismatch");
					hashTable.Add((int)HaspError.HASPERR_INV_PARAM		     ,"Invalid parameter");
					hashTable.Add((int)HaspError.HASPERR_TS_SP3              ,"Terminal Server with SP3 was found");
					hashTable.Add((int)HaspError.HASPERR_TS_WITHOUT_SP3_4    ,"Terminal Server was found");
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_BUFFER      ,"Buffer pointer is invalid");
					// Texts in this TS_HASP group also repeat earlier ones; for example
					// TS_HASP_NO_WRITE_ACK_1 and NO_WRITE_ACK both read "Time Out - Unsuccessful
					// Write operation".
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_NOT_FOUND   ,"Not a HASP4 plug");
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_DATA_LENGTH ,"Encode/Decode data is too short");
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_LPTPORT_BUSY,"Parallel port busy");
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_NO_WRITE_ACK,"Unsuccessful Write operation");
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_HASP_NOT_FOUND,"A HASP was found but it does not have a memory");
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_HASP_PASS_DIDNT,"A HASP with specified passwords was not found");
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_INV_ADDRESS ,"Address out of range");
					hashTable.Add((int)HaspError.HASPERR_TS_HASP_NO_WRITE_ACK_1    ,"Time Out - Unsuccessful Write operation");

					//NetHasp Errors
					hashTable.Add((int)HaspError.HASPERR_NH_NO_PROTOCOL      ,"IPX, NetBIOS or TCP/IP have not been installed properly");  
					// From here HaspError and NetHASPErrors members are interleaved; both are cast
					// to int, so a code is found the same way whichever enum defines it.
					hashTable.Add((int)HaspError.HASPERR_NH_NO_SEND          ,"IPX, TCP/IP: Communication error - Unable to get socket number");
					hashTable.Add((int)HaspError.HASPERR_NH_NO_ANSWER_      ,"IPX, TCP/IP: Communication error");  
					hashTable.Add((int)HaspError.HASPERR_NH_NHLM_NOTFOUND_   ,"No NetHASP License Manager was found");
					hashTable.Add((int)HaspError.HASPERR_NH_INI_FILE_OPEN    ,"Cannot open NetHASP License Manager address file");
					hashTable.Add((int)HaspError.HASPERR_NH_INI_FILE_CLOSE   ,"Cannot close NetHASP License Manager address file");
					hashTable.Add((int)HaspError.HASPERR_NH_IPXSPX_SEND      ,"IPX, NetBIOS: Communication error - failed to send packet");
					hashTable.Add((int)HaspError.HASPERR_NH_NO_ANSWER        ,"No answer from NetHASP License Manager");
					hashTable.Add((int)HaspError.HASPERR_NH_NO_LOGIN         ,"Service requested without LOGIN");
					// This and every other NetHASPErrors entry relies on that enum's values not
					// coinciding with any HaspError value added to the table.
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_NETBIOS_ADPSTAT, "NetBIOS: Communication error - adapter error");
					hashTable.Add((int)HaspError.HASPERR_NO_ACTIVE_NHLM      ,"No active NetHASP Licence Manager was found");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_SETSRVBYNAME,"Cannot perform LOGIN - SetServerByName failed");
					hashTable.Add((int)HaspError.HASPERR_CONF_FILE_SYN       ,"NetHASP configuration file syntax error");
					hashTable.Add((int)HaspError.HASPERR_CONF_FILE_HANDLING  ,"Error handling NetHASP configuration file");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_MEM_ERROR     ,"Memory allocation error");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_RELMEM_ERROR  ,"Memory release error");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_INVALID_MEM   ,"Invalid NetHASP memory address");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_INVALID_SERVICE,"Invalid NetHASP service");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_WINSOCK_LOAD  ,"TCP/IP: failed to load WINSOCK.DLL");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_WINSOCK_UNLOAD,"TCP/IP: failed to unload WINSOCK.DLL");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_WINSOCK_START ,"TCP/IP: WINSOCK.DLL startup error");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_WINSOCK_CLSOCK,"TCP/IP: Failed to close socket. Please contact HASP Tech Support");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_WINSOCK_WOLOGOUT,"SetProtocol service requested without performing LOGOUT");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_WINSOCK_TS_SP3,"Terminal Server with SP3 was found");
					hashTable.Add((int)NetHASPErrors.HASPERR_NH_WINSOCK_SERVICE_N_S,"NetHASP services are not supported");

					// The remaining entries are all HaspError members again.
					hashTable.Add((int)HaspError.HASPERR_NH_HASPNOTFOUND     ,"NetHASP key is not connected to the NetHASP Licence Manager");
					hashTable.Add((int)HaspError.HASPERR_NH_NO_PRODUCT       ,"Program Number is not in the Program List of the NetHASP memory");
					hashTable.Add((int)HaspError.HASPERR_NH_MEM_READ         ,"Error reading NetHASP memory");
					hashTable.Add((int)HaspError.HASPERR_NH_MEM_WRITE        ,"Error writing NetHASP memory");
					hashTable.Add((int)HaspError.HASPERR_NO_MORE_STATIONS    ,"Number of stations exceeded");
					hashTable.Add((int)HaspError.HASPERR_NO_MORE_ACTIVATIONS ,"Number of activations exceeded");
					hashTable.Add((int)HaspError.HASPERR_TRY_LOGOUT          ,"LOGOUT called without LOGIN");
					hashTable.Add((int)HaspError.HASPERR_NHLM_BUSY           ,"NetHASP Licence Manager is busy");
					hashTable.Add((int)HaspError.HASPERR_NH_NO_SPACE_LOG_TBL ,"No space in NetHASP Log Table");
					hashTable.Add((int)HaspError.HASPERR_NH_BAD_ERROR        ,"NetHASP Internal error");
					hashTable.Add((int)HaspError.HASPERR_NHLMCRASHED         ,"NetHASP Licence Manager crashed and reactivated");
					hashTable.Add((int)HaspError.HASPERR_NS_NETWORK          ,"NetHASP Licence Manager does not support the station's network");
					hashTable.Add((int)HaspError.HASPERR_NH_INV_SERVICE      ,"Invalid Service");
					hashTable.Add((int)HaspError.HASPERR_CONF_FILE_NAME      ,"Invalid NetHASP Licence Manager name in configuration file");
					hashTable.Add((int)HaspError.HASPERR_SETSRVBYNAME        ,"Invalid NetHASP Licence Manager name in 'SetServerByName'");
					hashTable.Add((int)HaspError.HASPERR_NH_NHLM_EXISTS      ,"NetHASP Licence Manager with assigned name already exists");
					hashTable.Add((int)HaspError.HASPERR_ENCRYPTION_FAILED   ,"Encryption has failed");
					hashTable.Add((int)HaspError.HASPERR_DECRYPTION_FAILED   ,"Decryption has failed");
					// A code added to either enum has no message through Item until a line is
					// added here.
					hashTable.Add((int)HaspError.HASPERR_NH_TOO_OLD          ,"NetHASP License Manager is far too old");
				}
			}

			/* Item(int)
			 *  
			 * This method returns the string coresponding
			 * to the given code id. 
			*/
			public static string Item(int error)
			{
				// Runs on every call but fills the table only the first time.
				Init();
				// The indexer returns null for a missing key and casting null to string succeeds,
				// so an unknown code gives null.
				return (string)hashTable[error];
			}
		}
	}
}
