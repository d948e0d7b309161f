/*
 * Slab coefficient types: SLAB_MULTS holds M and Z values for positive and negative bending, and
 * the selector enums name them.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Global_Classes
{
	#region	SLAB_MULTS

	public enum SLAB_MULTS_SELECTOR
	{
		M_Positive   = 0,
		M_Negative   = 1,
		Z_Positive   = 2,
		Z_Negative   = 3,
	};

	/// <summary>
	/// Coeffs for DSETR and DSEOU properties
	/// </summary>
	public struct SLAB_MULTS
	{
		/// <summary>
		/// The field order Mpos, Zpos, Mneg, Zneg differs from the selector order 0 to 3, so map
		/// fields by name, not by position.
		/// </summary>
		public double Mpos;
		public double Zpos;
		public double Mneg;
		public double Zneg;
	}
#endregion

	#region	SLAB_MULTS_RES

	public enum SLAB_MEL_SELECTOR
	{
		M_Positive   = 0,
		M_Negative   = 1,
		elapla_Positive   = 2,
		elapla_Negative   = 3,
	};
#endregion
}
