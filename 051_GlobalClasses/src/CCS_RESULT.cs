/*
 * Shared enumerations for result sources (load case or combination, SLS or ULS), regulation type
 * and run tags. Every value is set explicitly, so the numbers do not shift when entries are moved.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Global_Classes
{
	#region	RESULT_SOURCE
	/// <summary>
	/// results of stage 1,2,3 calculation stored here
	/// </summary>
	public enum RESULT_SOURCE
	{
		LC_SLS      = 0,
		LC_ULS      = 1,
		Comb_SLS    = 2,
		Comb_ULS    = 3,
	};
#endregion 

#region Misc
	public enum TYPE_OF_REGULATION
	{
		LIVRET201      = 1,
		EC4            = 2,
	}

	/// <summary>
	/// Begining tag makes unique directory for the following calculus results
	/// </summary>
	public enum RUN_TAG
	{
		/// <summary>
		/// RUN_TAG numbers have gaps, so they cannot serve as consecutive indices.
		/// DeserializationBinder maps an older type name onto this enum.
		/// </summary>
		RUN_NORM_NON_CRACKED  =  1,
		RUN_ALL_NON_CRACKED   =  7,
		RUN_ALL_CRACKED       = 14,
		REDISTRIBUTE_NON_CRACKED = 15,
		REDISTRIBUTE_CRACKED = 16,
		SLAB_REDISTRIBUTION = 17,
		SLAB_NO_REDISTRIBUTION = 18,
	}
#endregion
}
