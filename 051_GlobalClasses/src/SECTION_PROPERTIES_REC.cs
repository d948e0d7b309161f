using System.Runtime.Serialization.Formatters.Binary;

namespace Global_Classes
{
	#region	SECTION_PROPERTIES

	/// <summary>
	/// As a struct, assigning or passing it copies every field, so edits to a copy leave the
	/// original unchanged.
	/// </summary>
	public struct SECTION_PROPERTIES_REC
	{
		public double M_Value;				// fraction: 1/190
		public double EFW_1_LEFT_ycg; 
		public double EFW_1_LEFT_I; 
		public double EFW_1_LEFT_A; 

		public double EFW_1_RIGHT_ycg; 
		public double EFW_1_RIGHT_I; 
		public double EFW_1_RIGHT_A; 

		public double EFW_2_LEFT_ycg; 
		public double EFW_2_LEFT_I; 
		public double EFW_2_LEFT_A; 

		public double EFW_2_RIGHT_ycg; 
		public double EFW_2_RIGHT_I; 
		public double EFW_2_RIGHT_A; 
	}
#endregion
}
