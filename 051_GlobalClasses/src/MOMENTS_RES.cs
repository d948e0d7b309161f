/*
 * Selector and record types for bending-moment results. MOM_REC holds 24 doubles: three class
 * groups (1_2, 3 and 4), each with Mrk and Mrd values that are positive and negative for the left
 * and right part, so 3 × 2 × 2 × 2 = 24.
 */
namespace Global_Classes
{
	#region Consts
		/// <summary>
		/// The four values 0 to 3 cover only the Mrk/Mrd and positive/negative choices. Picking a
		/// single field of MOM_REC also needs a class group and a side.
		/// </summary>
		public enum MOMENTS_SELECTOR
		{
			Mrk_Positive   = 0,
			Mrk_Negative   = 1,
			Mrd_Positive   = 2,
			Mrd_Negative   = 3,
		}
	#endregion
#region MOMENTS

	/// <summary>
	/// This is a struct, so assignment copies all 24 values, and a default instance has every
	/// moment at 0.0.
	/// </summary>
	public struct MOM_REC
	{
		// start
		public double	Mrk_LEFT_Positive_Class_1_2;  // characteristic bending moment positive	Left Part
		public double	Mrk_LEFT_Negative_Class_1_2;  // characteristic bending moment negative	Left Part
		public double	Mrd_LEFT_Positive_Class_1_2;  // design bending moment positive			Left Part
		public double	Mrd_LEFT_Negative_Class_1_2;  // design bending moment negative			Left Part
		public double	Mrk_RIGHT_Positive_Class_1_2; // characteristic bending moment positive	Right Part
		public double	Mrk_RIGHT_Negative_Class_1_2; // characteristic bending moment negative	Right Part
		public double	Mrd_RIGHT_Positive_Class_1_2; // design bending moment positive			Right Part
		public double	Mrd_RIGHT_Negative_Class_1_2; // design bending moment negative			Right Part

		/// <summary>
		/// The class 3 block repeats the eight-field layout of the class 1_2 block.
		/// </summary>
		public double	Mrk_LEFT_Positive_Class_3;   // characteristic bending moment positive	Left Part
		public double	Mrk_LEFT_Negative_Class_3;   // characteristic bending moment negative	Left Part
		public double	Mrd_LEFT_Positive_Class_3;   // design bending moment positive			Left Part
		public double	Mrd_LEFT_Negative_Class_3;   // design bending moment negative			Left Part
		public double	Mrk_RIGHT_Positive_Class_3;  // characteristic bending moment positive	Right Part
		public double	Mrk_RIGHT_Negative_Class_3;  // characteristic bending moment negative	Right Part
		public double	Mrd_RIGHT_Positive_Class_3;  // design bending moment positive			Right Part
		public double	Mrd_RIGHT_Negative_Class_3;  // design bending moment negative			Right Part

		/// <summary>
		/// The class 4 block uses the same layout again; the three blocks differ only by their
		/// suffix.
		/// </summary>
		public double	Mrk_LEFT_Positive_Class_4;   // characteristic bending moment positive	Left Part
		public double	Mrk_LEFT_Negative_Class_4;   // characteristic bending moment negative	Left Part
		public double	Mrd_LEFT_Positive_Class_4;   // design bending moment positive			Left Part
		public double	Mrd_LEFT_Negative_Class_4;   // design bending moment negative			Left Part
		public double	Mrk_RIGHT_Positive_Class_4;  // characteristic bending moment positive	Right Part
		public double	Mrk_RIGHT_Negative_Class_4;  // characteristic bending moment negative	Right Part
		public double	Mrd_RIGHT_Positive_Class_4;  // design bending moment positive			Right Part
		public double	Mrd_RIGHT_Negative_Class_4;  // design bending moment negative			Right Part
		// finish
	}
#endregion
}
