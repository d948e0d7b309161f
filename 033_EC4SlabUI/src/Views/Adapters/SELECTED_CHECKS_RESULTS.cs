namespace EC4_Slab_UI.Views.Adapters
{
	/// <summary>
	/// The check whose results the checks view last asked for; ChecksDataAdapter.Init runs it again.
	/// NONE is the state of a new adapter and runs nothing.
	/// </summary>
	public enum SELECTED_CHECKS_RESULTS
	{
		NONE,
		Bending_And_Shear,
		PunchingShear,
		Def_Lim_SLS,
		Def_Lim_Envelope,
		Slab_Fire,
		Interaction_ULS,
		Interaction_ULS_ENV,
		Diam_ULS,
		Diam_ULS_ENV
	}
}
