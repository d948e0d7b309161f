/*
 * Wraps calls to the HASP key library. Initialize finds the key and records its port, kind and
 * session status; for a network key, or an unknown memory size, it logs in. ReadWord then picks
 * the local or network read service from that recorded status. GetStatus reports whether a usable
 * session exists, and the finalizer logs out a network key. Passw1 and Passw2 must be set before
 * Initialize, since the service calls pass them.
 */
namespace ProtectionNmspc
{
	using System;
	using Aladdin.Hasp;
	using BasicOperations;

	/// <summary>
	/// Summary description for Hasp_Protection.
	/// </summary>
	public class Hasp_Protection
	{
		/// <summary>
		/// seed and lptNum stay 0 and are passed into the library calls.
		/// </summary>
		int seed = 0; 
		int lptNum = 0;
		int passw1 = 0;
		int passw2 = 0;
		HaspType m_Type = HaspType.NA;
		HaspStatus m_Status = HaspStatus.LOCAL;
		int m_Port;
		/// <summary>
		/// Product number given to the network status, read, login and logout services.
		/// </summary>
		int m_Product = 14;


		#region Hasp properties		
		public int Passw1
		{
			get { return passw1; }
			set { passw1 = value; }
		}
		public int Passw2
		{
			get { return passw2; }
			set { passw2 = value; }
		}
		#endregion properties

		/// <summary>
		/// Queries the library for the status of the last network operation, read back from the
		/// boxed object after the call.
		/// </summary>
		int LastStatus
		{
			get
			{
				// Get the protection keys' state
				int status = 0;
				object statusObj = status;
				
				HaspKey.Hasp(HaspService.HaspStatus, seed, m_Product, passw1, passw2, statusObj, null, null, null); 

				status = (int)statusObj;
				return status;
			}
		}
		#region Constructors
		public Hasp_Protection()
		{
			m_Port = 0;
			m_Product = 14;
			passw1 = 0;
			passw2 = 0;
		}
		#endregion Constructors

		#region Destructor
		/// <summary>
		/// Logs out only when the key was found as a network key and a login is active.
		/// </summary>
		~Hasp_Protection()
		{
			if(IsNetHASP() && (m_Status == HaspStatus.LOGGED_IN))
				Logout();
		}
		#endregion


		#region public methods
		/// <summary>
		/// True for a local key or an active network login, false after a successful logout.
		/// </summary>
		public bool GetStatus()
		{
			if(m_Status == HaspStatus.LOCAL || m_Status == HaspStatus.LOGGED_IN)
				return true;
			else
				return false;
		}
		#endregion

		
		#region private methods
		void OnException(string xcptString)
		{
			System.Windows.Forms.MessageBox.Show("An exception of type:\n\n" + xcptString + "\n\nhas occured.", "...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		}


		/// <summary>
		/// Returns the word at the address, or -1 when the key reports a nonzero status or the call
		/// throws, so a stored -1 looks the same as a failure. With status NOT_LOGGED neither
		/// service runs and 0 is returned.
		/// </summary>
		public int ReadWord(int address)
		{
			try
			{
			
            int retVal = 0;
            int status = 0;
            object addressObj = address;
            object retValObj = retVal;
            object statusObj = status;
            switch (m_Status)
            {
                case HaspStatus.LOCAL:
                    HaspKey.Hasp(HaspService.ReadWord, seed, m_Port, passw1, passw2, addressObj, retValObj, statusObj, null);
                    break;

                case HaspStatus.LOGGED_IN:
                    HaspKey.Hasp(HaspService.NH_Read, seed, m_Product, passw1, passw2, addressObj, retValObj, statusObj, null);
                    break;
            }
			status = (int)statusObj;
	   		if (status != 0)
				return -1;

            return (int)retValObj;

			}
			catch(Exception ex)
			{
				OnException(ex.ToString());
			}
			return -1;
		}

		public HaspMessage Initialize(bool NetHASP)  
		{ 
			int retVal = 0;
			int status = 0;
			int th = 0;   
			object retValObj = retVal;
			object statusObj = status;
			object thObj = th;
			// A nonzero th after InitDevice ends with OTHER; it is also kept in m_Port for later
			// local reads.
			HaspKey.Hasp(HaspService.InitDevice, seed, lptNum, 0, 0, retValObj, null, thObj, null);
			retVal = (int)retValObj;
			th = (int)thObj;

			m_Port = th; 
			if (th != 0) 
				return HaspMessage.OTHER; 
			if (retVal == 0)
			{ 
				// When a network key is requested and retVal is zero, login is tried before the
				// memory size check.
				if (NetHASP)                  
					return Login(); 
			} 
			// if memory hasp find the memory backaddress
			HaspKey.Hasp(HaspService.MemSize, seed, lptNum, passw1, passw2, retValObj, statusObj, thObj, null);
			retVal = (int)retValObj;
			status = (int)statusObj;
			th = (int)thObj;
  			// Size 1 is a local M1 key; 4 counts as local only with status 1; any other size falls
  			// back to a network login.
  			switch(retVal)
			{ 
				// what kind of hasp
				case 1: 
					m_Type = HaspType.HASP4_M1; 
					m_Status = HaspStatus.LOCAL; 
					break; 
				case 4: 
					if (status == 1) 
					{ 
						m_Type = HaspType.HASP4_NET; 
						m_Status = HaspStatus.LOCAL;                          
					} 
					else 
					{ 
						return HaspMessage.VELRANEX_HASP_ERROR_NOT_A_MEMOHASP1;  
					} 
					break;
				default: 
					return Login();
			} 
			return HaspMessage.OK; 
		}
		/// <summary>
		/// Logs out first, ignoring the result, then logs in and maps the library status to a
		/// HaspMessage; only success sets LOGGED_IN.
		/// </summary>
		private HaspMessage Login()
		{
			Logout();
			HaspKey.Hasp(HaspService.Login, seed, m_Product, passw1, passw2, null, null, null, null); 
			switch((HaspError)LastStatus)
			{                 
				case HaspError.HASPERR_SUCCESS: 
					// how network protection hasp
					m_Type = HaspType.HASP4_NET; 
					m_Status = HaspStatus.LOGGED_IN; 
					break;
				case HaspError.HASPERR_NO_ACTIVE_NHLM: 
					return HaspMessage.VELRANEX_HASP_ERROR_NO_NHLM;                     

				case HaspError.HASPERR_NO_MORE_STATIONS:
				case HaspError.HASPERR_NO_MORE_ACTIVATIONS:
					return HaspMessage.VELRANEX_HASP_ERROR_NO_MORE_ACTIVATIONS;
				
				case HaspError.HASPERR_NH_HASPNOTFOUND:
					return HaspMessage.VELRANEX_HASP_ERROR_NO_HASP;                  
				default:
					return HaspMessage.OTHER;
			}
			return HaspMessage.OK;
		}
		/// <summary>
		/// Success sets NOT_LOGGED, after which GetStatus returns false.
		/// </summary>
		private HaspMessage Logout()
		{
			HaspKey.Hasp(HaspService.Logout, seed, m_Product, passw1, passw2, null, null, null, null); 
			switch((HaspError)LastStatus)
			{ 
				case HaspError.HASPERR_SUCCESS: 
					m_Status = HaspStatus.NOT_LOGGED;
					break;
				case HaspError.HASPERR_NO_ACTIVE_NHLM: 
					return HaspMessage.VELRANEX_HASP_ERROR_NO_NHLM;

				case HaspError.HASPERR_NO_MORE_STATIONS:
				case HaspError.HASPERR_NO_MORE_ACTIVATIONS:
					return HaspMessage.VELRANEX_HASP_ERROR_NO_MORE_ACTIVATIONS;

				case HaspError.HASPERR_NH_HASPNOTFOUND:
					return HaspMessage.VELRANEX_HASP_ERROR_NO_HASP;                   

				default: 
					return HaspMessage.OTHER;
			} 
			return HaspMessage.OK;
		}

		private bool IsNetHASP()
		{
			if(m_Type == HaspType.HASP4_NET)
				return true;
			else
				return false;
		}
		#endregion
	}
}
