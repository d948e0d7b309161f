/*
 * Classification results per member. CLASSIFICEC4 numbers seventeen quantities from 0 to 16, and
 * CLASSIFEC4_REC stores each of them twice, once for the left and once for the right of the
 * member, which gives 34 fields. Effective widths, moments, X values and p values are doubles,
 * while the three class results are ints.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Global_Classes
{
	#region	CLASSIFEC4
	/// <summary>
	/// The numbering runs from 0 to 16 without gaps, so each value can act as one of seventeen
	/// consecutive indices.
	/// </summary>
	public enum CLASSIFICEC4
	{
		B_effective_of_Upper_Flange=0,
		B_effective_of_Lower_Flange=1,
		B_effective_of_Ame_Upper   =2,
		B_effective_of_Ame_Lower   =3,
		Class_of_Upper_Flange      =4,
		Class_of_Lower_Flange      =5,
		Class_of_Ame               =6,

		Moment_Ultimum_Plus			=7,
		Moment_Ultimum_Minus		=8,
		X_Positive					=9,
		X_Negative					=10,
		Moment_Ultimum_Inter_Plus	=11,
		Moment_Ultimum_Inter_Minus	=12,
		X_Positive_Inter			=13,
		X_Negative_Inter			=14,
		P							=15,
		P_Inter						=16,
	};
	#endregion

	#region	CLASSIFICEC4_RES

	/// <summary>
	/// Field names follow the enum names with a Left or Right of member suffix. The capitalisation
	/// of member differs between blocks, and the p entries use a lower-case p, so searches by name
	/// must match exactly.
	/// </summary>
	public struct CLASSIFEC4_REC
	{
		public double B_effective_of_Upper_Flange_Left_of_member;
		public double B_effective_of_Upper_Flange_Right_of_member;
		public double B_effective_of_Lower_Flange_Left_of_member;
		public double B_effective_of_Lower_Flange_Right_of_member;
		public double B_effective_of_Ame_Upper_Left_of_member;
		public double B_effective_of_Ame_Upper_Right_of_member;
		public double B_effective_of_Ame_Lower_Left_of_member;
		public double B_effective_of_Ame_Lower_Right_of_member;

		/// <summary>
		/// Class results are ints, unlike the doubles around them, and they are 0 in a new record.
		/// </summary>
		public int Class_of_Upper_Flange_Left_of_member;
		public int Class_of_Upper_Flange_Right_of_member;
		public int Class_of_Lower_Flange_Left_of_member;
		public int Class_of_Lower_Flange_Right_of_member;
		public int Class_of_Ame_Left_of_member;
		public int Class_of_Ame_Right_of_member;
		
		//Moments
		public double Moment_Ultimum_Plus_Left_of_Member;
		public double Moment_Ultimum_Minus_Left_of_Member;
		public double Moment_Ultimum_Plus_Right_of_Member;
		public double Moment_Ultimum_Minus_Right_of_Member;
		public double X_Positive_Left_of_Member;
		public double X_Positive_Right_of_Member;
		public double X_Negative_Left_of_Member;
		public double X_Negative_Right_of_Member;

		/// <summary>
		/// The Inter block repeats the moment and X layout above, with Inter added to each name.
		/// </summary>
		public double Moment_Ultimum_Inter_Plus_Left_of_Member;
		public double Moment_Ultimum_Inter_Minus_Left_of_Member;
		public double Moment_Ultimum_Inter_Plus_Right_of_Member;
		public double Moment_Ultimum_Inter_Minus_Right_of_Member;
		public double X_Positive_Inter_Left_of_Member;
		public double X_Positive_Inter_Right_of_Member;
		public double X_Negative_Inter_Left_of_Member;
		public double X_Negative_Inter_Right_of_Member;

		/// <summary>
		/// The last four fields are p and p_Inter, each for the left and right side, matching enum
		/// entries 15 and 16.
		/// </summary>
		public double p_Left_of_Member;
		public double p_Right_of_Member;
		public double p_Inter_Left_of_Member;
		public double p_Inter_Right_of_Member;
	}	

#endregion
}
