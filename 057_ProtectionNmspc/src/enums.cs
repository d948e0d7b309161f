/*
 * Declares the codes used with the HASP key library. HaspError holds raw status numbers; Helper
 * maps them to text, and Hasp_Protection compares them after login and logout. HaspStatus and
 * HaspType record the session state and key kind that Initialize finds. HaspMessage is the reduced
 * result that Initialize returns to Protection.
 */
namespace ProtectionNmspc
{
	#region HaspError, HaspMessage, NetWarning enums - HASPRNT.HaspError & HASPRNT.HaspFormatMessage

	/// <summary>
	/// Zero means success, and the other values are grouped by the comments above each block. The
	/// numbers are matched against what the library returns, so changing one breaks both the status
	/// comparisons and the message lookup in Helper.
	/// </summary>
	public enum HaspError 	{HASPERR_SUCCESS = 0,
									//base error                                                        
									HASPERR_INVALID_SERVICE = -999,                                            

									//hasp_lpt memory error                                               
									HASPERR_CANT_FREE_DOSMEM = -121,                                           
									HASPERR_CANT_ALLOC_DOSMEM = -120,                                          

									//windows95 drivers errors                                             
									HASPERR_DOS_CANT_CLOSE_HDD = -112,                                         
									HASPERR_DOS_CANT_READ_HDD = -111,                                          
									HASPERR_DOS_CANT_OPEN_HDD = -110,                                          

									//winNT, win95 drivers errors                                          
									HASPERR_CANT_CLOSE_HDD = -102,                                             
									HASPERR_CANT_READ_HDD = -101,                                              
									HASPERR_CANT_OPEN_HDD = -100,                                              

									//calender/timer chip                                                  
									HASPERR_NOT_A_TIMEHASP = -29,                                              
									HASPERR_TH_INVALID_PASSWORDS = -28,                                        
									HASPERR_TH_TIMEOUT = -27,                                                  
									HASPERR_TH_INVALID_ADDRESS = -26,                                          
									HASPERR_TH_INVALID_HOUR = -25,                                             
									HASPERR_TH_INVALID_MINUTE = -24,                                           
									HASPERR_TH_INVALID_SECOND = -23,                                           
									HASPERR_TH_INVALID_YEAR = -22,                                             
									HASPERR_TH_INVALID_MONTH = -21,                                            
									HASPERR_TH_INVALID_DAY = -20,                                              

									//miscelaneous                                                         
									HASPERR_INVALID_PARAMETER = -12,                                           
									HASPERR_TS_SP3_FOUND = -11,                                                
									HASPERR_TS_FOUND = -10,                                                    
									HASPERR_INVALID_POINTER = -9,                                              

									//memory key driver                                                    
									HASPERR_HARDWARE_NOT_SUPPORTED = -8,                                       
									HASPERR_DATA_TOO_SHORT = -7,                                               
									HASPERR_PORT_BUSY = -6,                                                    
									HASPERR_MH_WRITE_FAIL = -5,                                                
									HASPERR_NOT_A_MEMOHASP = -4,                                               
									HASPERR_MH_INVALID_PASSWORDS = -3,                                         
									/// <summary>
									/// Shares -3 with HASPERR_MH_INVALID_PASSWORDS, so a status of
									/// -3 equals both members and a switch can have a case for only
									/// one of them.
									/// </summary>
									HASPERR_HASP_NOT_FOUND = -3,                                               
									HASPERR_MH_INVALID_ADDRESS = -2,                                           
									HASPERR_MH_TIMEOUT = -1,                                                   

									//communication error                                                  
									HASPERR_NO_PROTOCOLS = 1,                                                  
									HASPERR_NO_SOCKET_NUMBER = 2,                                              
									HASPERR_COMM_ERROR = 3,                                                    

									//software messages                                                    
									HASPERR_NO_NHLM = 4,                                                       
									HASPERR_NO_NHLM_ADDRFILE = 5,                                              
									HASPERR_CANT_CLOSE_NHLM_ADDRFILE = 6,                                      
									HASPERR_CANT_SEND_PACKET = 7,                                              
									HASPERR_SILENT_NHLM = 8,                                                   
									/// <summary>
									/// Values skip 9, 12 to 14, 16 and 17, so a raw status at one
									/// of these has no member and Helper.Item returns null for it.
									/// </summary>
									HASPERR_NO_LOGIN = 10,                                                     
									HASPERR_ADAPTER_ERROR = 11,                                                
									HASPERR_NO_ACTIVE_NHLM = 15,                                               
									HASPERR_SSBN_FAILED = 18,                                                  
									HASPERR_NHCF_SYNTAX_ERROR = 19,                                            
									HASPERR_NHCF_GENERIC_ERROR = 20,                                           
									HASPERR_NH_ENOMEM = 21,                                                    
									HASPERR_NH_CANT_FREE_MEM = 22,                                             
									HASPERR_NH_INVALID_ADDRESS = 23,                                           
									HASPERR_NH_ENCDEC_ERR = 24,                                                

									//6.X errors ..
									HASPERR_CANT_LOAD_WINSOCK = 25,                                            
									HASPERR_CANT_UNLOAD_WINSOCK = 26,                                          
									HASPERR_WINSOCK_ERROR = 28,                                                
									HASPERR_CANT_CLOSE_SOCKET = 30,                                            
									HASPERR_SETPROTOCOL_FAILED = 33,                                           
									HASPERR_NH_NOT_SUPPORTED = 40,                                             

									//HASP4 messages                                                       
									HASPERR_NH_HASPNOTFOUND = 129,                                             
									HASPERR_INVALID_PROGNUM = 130,                                             
									HASPERR_NH_READ_ERROR = 131,                                               
									HASPERR_NH_WRITE_ERROR = 132,                                              
									HASPERR_NO_MORE_STATIONS = 133,                                            
									HASPERR_NO_MORE_ACTIVATIONS = 134,                                         
									HASPERR_LOGOUT_BEFORE_LOGIN = 135,                                         
									HASPERR_NHLM_BUSY = 136,                                                   
									HASPERR_NHLM_FULL = 137,                                                   
									HASPERR_NH_INTERNAL_ERROR = 138,                                           
									HASPERR_NHLM_CRASHED = 139,                                                
									HASPERR_NHLM_UNSUPPORTED_NETWORK = 140,                                    
									HASPERR_NH_INVALID_SERVICE_2 = 141,                                        
									HASPERR_NHCF_INVALID_NHLM = 142,                                           
									HASPERR_SSBN_INVALID_NHLM = 150,                                           
									HASPERR_ENC_ERROR_NHLM = 152,                                              
									HASPERR_DEC_ERROR_NHLM = 153,                                              
									HASPERR_OLD_LM_VERSION_NHLM = 155 	};		
	/// <summary>
	/// LOCAL is the starting status of a new Hasp_Protection, so GetStatus returns true even before
	/// Initialize runs.
	/// </summary>
	internal enum HaspStatus		{ LOCAL = 0, NOT_LOGGED = 1, LOGGED_IN = 2 };
	/// <summary>
	/// Only HASP4_NET makes IsNetHASP true, and so only it leads the finalizer to log out.
	/// </summary>
	internal enum HaspType		{ NA = 0, HASP4_M1 = 1, HASP4_M4 = 2, HASP4_NET = 3, HASPHL = 4 };
	/// <summary>
	/// Going by their names, values 1 to 7 combine like bit flags: 1 IPX, 2 NetBIOS and 4 TCP/IP,
	/// so 3 is IPX with NetBIOS and 7 is all three.
	/// </summary>
	public enum NetWarning		{	HASPERR_IPX_UNAVAILABLE = 1,
									HASPERR_NETBIOS_UNAVAILABLE = 2,
									HASPERR_IPX_NETBIOS_UNAVAILABLE = 3,
									HASPERR_TCPIP_UNAVAILABLE = 4,
									HASPERR_IPX_TCPIP_UNAVAILABLE = 5,
									HASPERR_TCPIP_NETBIOS_UNAVAILABLE = 6,
									HASPERR_PROTOCOLS_UNAVAILABLE = 7,
									//NetHASP Warnings												
									HASPERR_SUSPICIOUS_LOGOUT = 0x12, //circa logout not from login 
									HASPERR_NHCF_BAD_TOKEN = 0x13,                                            
									HASPERR_MISSING_IP_ADDR = 0x14,
									HASPERR_CANT_FREE_MEM = 0x16
								};
	/// <summary>
	/// Initialize and Login return these values; only OK lets RunOrNot read the key, and any other
	/// value is copied into its message argument.
	/// </summary>
	public enum HaspMessage		{ OK = 0, VELRANEX_HASP_ERROR_NOT_A_MEMOHASP1 = 1, VELRANEX_HASP_ERROR_NO_HASP = 2, VELRANEX_HASP_ERROR_NO_NHLM = 3, VELRANEX_HASP_ERROR_NO_MORE_ACTIVATIONS = 4, OTHER = 5};
	
	#endregion
}
