/*
 * Member force result types: FORCES_SELECTOR numbers five choices 0 to 4, and FORCES_REC keeps a
 * member number with an EFFORL array that is null by default.
 */
namespace Global_Classes
{
	/// use to open dialog with mmbers and forces
	public enum FORCES_SELECTOR 
	{
		FX = 0,
		FY = 1,
		MZ = 2,
		Vlsd_Minus = 3,
		ONLY_COMPRESSIVE = 4,
	};

	
	/// <summary>
	/// loaded cases components stored here
	/// </summary>
	public struct FORCES_REC
	{
		public long MEMBER_NUM;				// member num in Assistant::GEOMNEW

		// Section forces and stresses 
		/// EFFORL
		public double[] EFFORL;  // section forces: FX FY MZ Vlsd
	}

}
