/*
 * Reaction result types: REACTIONS_SELECTOR numbers FX, FY and MZ as 0 to 2, and REACTIONS_REC
 * pairs node characters with a REAC value array.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Global_Classes
{
	#region Const's 



	/// <summary>
	/// results of stage 1,2,3 calculation stored here
	/// </summary>
	public enum REACTIONS_SELECTOR
	{
		FX   = 0,
		FY   = 1,
		MZ   = 2,
	};

#endregion

	#region	REACTIONS_RES

	public struct REACTIONS_REC
	{
		/// <summary>
		/// Both arrays are null in a default instance.
		/// </summary>
		public char[] INOD;	// nodes
		
		///<summary>
		///empty in node means EDISP[inod][4] = EDISP[inod][5] = 0., a line in buffer REAC
		///</summary>

		/// Reactions : FX FY MZ
		public double[] REAC;		
	}
	


#endregion
}
