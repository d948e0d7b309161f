/*
 * Records for member results. EFW_REC holds the values for one member, EFW_RESULTS collects these
 * records together with two beam-wide maxima, and STRESSES_REC keeps a stress array for each
 * member.
 */
namespace Global_Classes
{
	/// <summary>
	/// Values 0 to 2 name the quantities in EFW_REC; the last two have separate left and right
	/// fields there.
	/// </summary>
	public enum EFW
	{
		EFW1 = 0,
		EFW2 = 1,
		Max_Transversal_EFW2 = 2,
	};

	public struct EFW_REC
	{
		public long MEMBER_NUM;			/// member num in Assistant::GEOMNEW
			// EFW1
		public double EFW1;
			// EFW2 
		public double EFW2_Left;
		public double EFW2_Right;
		public double Max_Transversal_EFW2_Left;
		public double Max_Transversal_EFW2_Right;
	}

	public struct EFW_RESULTS
	{
		/// <summary>
		/// Records is null until assigned. The two maxima are stored apart from it, so changing
		/// Records does not update them.
		/// </summary>
		public EFW_REC[] Records;
		public double	Max_EFW1_Left_of_BEAM;
		public double	Max_EFW1_Right_of_BEAM;
	}


	/// <summary>
	/// use to open dialog with mmbers and stresses
	/// </summary>
	public enum STRESSES_SELECTOR 
	{
		/// <summary>
		/// Nine values from 0 to 8; STRESSES_REC itself fixes no length for SIGMA.
		/// </summary>
		STEEL_LOWER = 0,
		STEEL_UPPER = 1,
		CONCRETE_LOWER = 2,
		CONCRETE_UPPER = 3,
		REINFORCEMENT_LOWER = 4,
		REINFORCEMENT_UPPER = 5,
		AME = 6,
		VON_MIZES_UPPER = 7,
		VON_MIZES_LOWER = 8,
	};


	
	/// <summary>
	/// loaded cases components stored here
	/// </summary>
	public struct STRESSES_REC
	{
		public long MEMBER_NUM;				// member num in Assistant::GEOMNEW

		// Section forces and stresses 
		/// SIGMAS
		public double[] SIGMA;		   // stress
	}
}
