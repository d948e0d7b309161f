/*
 * Nodal displacement types: DISPLACEMENTS_SELECTOR numbers the six directions 0 to 5, and
 * DISPLACEMENTS_REC pairs node characters with a displacement array.
 */
using System.Windows.Forms;

namespace Global_Classes
{
	/// <summary>
	/// results of stage 1,2,3 calculation stored here
	/// </summary>
	public enum DISPLACEMENTS_SELECTOR 
	{
		DX = 0,
		DY = 1,
		DZ = 2,
		RX = 3,
		RY = 4,
		RZ = 5,
	};



	#region	DISPLACEMENTS_RES


	/// <summary>
	/// use to open dialog with nodes and six orientations
	/// </summary>
	public struct DISPLACEMENTS_REC
	{
		/// <summary>
		/// Both arrays stay null in a default instance until they are assigned.
		/// </summary>
		public char[]	INOD;	// nodes
		
		/// Displacements : DX DY DZ RX RY RZ
		public double[] DISPLACEMENTS;	//  displacements EDISP(inod, 6 displ directions)
	}
#endregion
}
