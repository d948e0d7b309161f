/*
 * Fire-result types. The fields of PLASTIC_FIRE_REC match FIRE_SELECTOR one to one, by name and by
 * order. THF_FIRE_REC groups per-side arrays of THETA_REC and EXTRA_RES_REC. The file also holds
 * the left/right pair WEBBUCKLING_REC and OpenDocumentPreviewInfo, which carries summary data
 * about an XML project file.
 */
namespace Global_Classes
{
	#region Const
	/// <summary>
	/// results of stage 1,2,3 calculation stored here
	/// </summary>
	public enum FIRE_SELECTOR
	{
		/// <summary>
		/// Values 0 to 12 follow the field order of PLASTIC_FIRE_REC exactly. Entry 11 names a bool
		/// field, while all the other entries name doubles.
		/// </summary>
		Mpos      = 0,
		Xpos      = 1,
		Mneg      = 2,
		Xneg      = 3,

		Mpos_Inter = 4,
		Xpos_Inter = 5,
		Mneg_Inter = 6,
		Xneg_Inter = 7,

		p         = 8,
		p_Inter   = 9,

		kath_web  = 10,
		invalid_ConcreteAme  = 11,
		hl        = 12,
	}

	#endregion

	#region	PLASTIC_FIRE_RES
	public struct PLASTIC_FIRE_REC
	{
		public double Mpos;
		public double Xpos;
		public double Mneg;
		public double Xneg;

		public double Mpos_Inter;
		public double Xpos_Inter;
		public double Mneg_Inter;
		public double Xneg_Inter;
		public double p;
		public double p_Inter;
		public double kath_web;
		public bool invalid_ConcreteAme;
		public double hl;
	}
#endregion

#region	THF_FIRE_RES
	public struct THETA_BETONDATA_REC
	{
		public double	xposStart;
		public double	xposEnd;
		public double	theta;
		public double	b;
	}	//# THETA_BETONDATA_REC


	public struct THETA_BETON_REC
	{
		/// <summary>
		/// HowMany is stored apart from arRes.Length, so code that fills arRes has to set both.
		/// </summary>
		public int						HowMany;
		public double					heff;
		public double					hcr;
		/// <summary>
		/// This array is null in a default instance until one is assigned.
		/// </summary>
		public THETA_BETONDATA_REC[]	arRes;
	}

	public struct THETA_REC
	{
		public THETA_BETON_REC 	BetRec;
		public double		theta_ss;
		public double		theta_si;
		public double		theta_a;
		public double		theta_rs;
		public double		theta_ri;
	}


	/// <summary>
	/// Extrapolation result record
	/// </summary>
	public struct EXTRA_RES_REC
	{
		public double	bfo_fi;
		public double	kath_prd;
		public double	kcth_prd;
		public double	kath_llt;
		public double	keth_llt;
		public double	Fc;
		public double	Fs;
		public double	Fa;
	}	//#EXTRA_RES_REC


	public struct THF_FIRE_REC
	{
		/// <summary>
		/// The left and right arrays are independent, and this struct does not tie their lengths
		/// together.
		/// </summary>
		public THETA_REC[]		LEFTSIDE_THETA_REC;
		public EXTRA_RES_REC[]	LEFTSIDE_EXTRA_RES_REC;
		public THETA_REC[]		RIGHTSIDE_THETA_REC;
		public EXTRA_RES_REC[]	RIGHTSIDE_EXTRA_RES_REC;
	}	//#THF_FIRE_REC


#endregion


	#region	EFW_Pair
	/// <summary>
	/// Expansion factor defining member res
	///</summary>
	public struct WEBBUCKLING_REC
	{
		public double LEFT;
		public double RIGHT;
	}
	#endregion

	public struct OpenDocumentPreviewInfo	//info about xml file
	{
		public string ProjectName;
		public string Project_Description;
		public string Engineer_Name;
		public string Date;
		/// <summary>
		/// These are jagged arrays, so each inner array is allocated on its own, and both outer
		/// arrays are null in a default instance.
		/// </summary>
		public float[][] SegmentLengths;
		public float[][] Supports;
		public string[] BeamNames;
		public float LongestBeamLength;
	}// struct OpenDocumentPreviewInfo
}
