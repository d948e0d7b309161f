/*
 * Runs the license check. RunOrNot gets two passwords from an encoded registry value through
 * Encoder and passes them to a Hasp_Protection. It then initializes the key for local use and
 * reads several words from its memory. One word must equal a fixed value for the check to pass;
 * the others are compared with the current version numbers held in the properties, setting one
 * flag per module.
 */
namespace ProtectionNmspc
{
	using Microsoft.Win32;

	/// <summary>
	/// Summary description for Protection.
	/// </summary>
	public class Protection
	{
		private Hasp_Protection hasp_prot;

		public Protection()
		{
			// Module versions start at 1, except the building version, which comes from the
			// application configuration; callers may change them before RunOrNot.
			m_CurrentBeamVersion = 1;
			m_CurrentSlabVersion = 1;
			m_CurrentBeamFireVersion = 1;
			m_CurrentColumnVersion = 1;
			m_CurrentBuildingVersion = BasicOperations.ConfigurationAdapter.AppVersion;

			hasp_prot = new Hasp_Protection();
		}

		#region hasp_properties
		private int m_CurrentBeamVersion;
		public int CurrentBeamVersion
		{
			get { return m_CurrentBeamVersion; }
			set	{ m_CurrentBeamVersion = value; }
		}
		private int m_CurrentSlabVersion;
		public int CurrentSlabVersion
		{
			get { return m_CurrentSlabVersion; }
			set	{ m_CurrentSlabVersion = value; }
		}
		private int m_CurrentBeamFireVersion;
		public int CurrentBeamFireVersion
		{
			get { return m_CurrentBeamFireVersion; }
			set	{ m_CurrentBeamFireVersion = value; }
		}
		private int m_CurrentColumnVersion;
		public int CurrentColumnVersion
		{
			get { return m_CurrentColumnVersion; }
			set	{ m_CurrentColumnVersion = value; }
		}
		private int m_CurrentBuildingVersion;
		public int CurrentBuildingVersion
		{
			get { return m_CurrentBuildingVersion; }
			set	{ m_CurrentBuildingVersion = value; }
		}
		#endregion

		/// <summary>
		/// All out flags stay false unless Initialize succeeds; message receives the Initialize
		/// result only on failure and stays OK otherwise.
		/// </summary>
		public PROTECTION_RESULTS RunOrNot(bool NetHasp, out bool isCorrectEC4BeamVersion, out bool isCorrectEC4SlabVersion, out bool isCorrectEC4ColumnVersion, out bool isCorrectEC4BeamFireVersion, out bool isCorrectEC4BuildingVersion, ref HaspMessage message)
		{
			message = HaspMessage.OK;
			bool predicte = false;
			int ADDRESS_A12 = 12;
			int ADDRESS_A29 = 29;
			int ADDRESS_A30 = 30;
			int ADDRESS_A31 = 31;
			int ADDRESS_A34 = 34;
			int ADDRESS_A37 = 37;

			int passw1, passw2;
			isCorrectEC4BeamVersion = false;
			isCorrectEC4SlabVersion = false;
			isCorrectEC4ColumnVersion = false;
			isCorrectEC4BeamFireVersion = false;
			isCorrectEC4BuildingVersion = false;


			if(!Gather_Passwords(out passw1, out passw2))
				return PROTECTION_RESULTS.CC32_IS_NOT_PROTECTED;
			
			hasp_prot.Passw1 = passw1;
			hasp_prot.Passw2 = passw2;

			int tempResult, redBeamVer, redSlabVer, redColumnVer, redBeamFireVer, redBuildingVer;
			// The passwords must already be set here, because Initialize passes them to the key.
			HaspMessage status = hasp_prot.Initialize(false);

			if(status == HaspMessage.OK)
			{
				// A failed read gives -1, which is below every version of 1 or more and never
				// equals the check value, so a missing word leaves its flag false.
				tempResult = hasp_prot.ReadWord(ADDRESS_A12);
				
				redBeamVer = hasp_prot.ReadWord(ADDRESS_A29);
				redSlabVer = hasp_prot.ReadWord(ADDRESS_A30);
				redColumnVer = hasp_prot.ReadWord(ADDRESS_A31);
				redBeamFireVer = hasp_prot.ReadWord(ADDRESS_A34);
				redBuildingVer = hasp_prot.ReadWord(ADDRESS_A37);
				
				if(tempResult == 5890)
				{
					//we are in the correct program
					predicte = true;
				}

				// A word equal to or above the current version sets the flag: a read of 3 against
				// version 2 gives true.
				if(redBeamVer >= m_CurrentBeamVersion)
					isCorrectEC4BeamVersion = true;
				else
					isCorrectEC4BeamVersion = false;
				
				if(redSlabVer >= m_CurrentSlabVersion)
					isCorrectEC4SlabVersion = true;
				else
					isCorrectEC4SlabVersion = false;

				if(redColumnVer >= m_CurrentBeamFireVersion)
					isCorrectEC4BeamFireVersion = true;
				else
					isCorrectEC4BeamFireVersion = false;

				if(redBeamFireVer >= m_CurrentColumnVersion)
					isCorrectEC4ColumnVersion = true;
				else
					isCorrectEC4ColumnVersion = false;

				if(redBuildingVer >= m_CurrentBuildingVersion)
					isCorrectEC4BuildingVersion = true;
				else
					isCorrectEC4BuildingVersion = false;

				// OK needs both a usable key session and a matching word at address 12; the
				// version flags do not affect the result.
				if(!hasp_prot.GetStatus() || predicte == false)
					return PROTECTION_RESULTS.KEY_NOT_FOUND;
				else
					return PROTECTION_RESULTS.OK;
			}
			else
			{
				message = status;
				return PROTECTION_RESULTS.KEY_NOT_FOUND;
			}						
		}


		#region private methods
		/// <summary>
		/// Opens the current user's registry key read-only and decodes its "Data" value. If the key
		/// is missing, OpenSubKey returns null, the GetValue call then throws, and the catch
		/// returns false.
		/// </summary>
		static private bool Gather_Passwords(out int first_number, out int second_number)
		{
			first_number = second_number = 0;
			object enc;
			try
			{
				RegistryKey reg =  Registry.CurrentUser.OpenSubKey("SOFTWARE\\C.C.S.\\Expert_Composite", false);
				enc = reg.GetValue("Data");
				if(enc == null)
					return false;

				string encrypted = enc.ToString();

				Encoder _enc = new Encoder();
				return _enc.Decode(encrypted, ref first_number, ref second_number);
			}
			catch
			{
				return false;
			}
		}

		#endregion
	}
}
