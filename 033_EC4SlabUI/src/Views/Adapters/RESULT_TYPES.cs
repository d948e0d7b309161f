namespace EC4_Slab_UI.Views.Adapters
{
	/// <summary>
	/// The kind of result the slab results view shows, one per page of the view (vcoResultsView sets
	/// it from the page id). The first member is the state of a new adapter.
	/// </summary>
	public enum RESULT_TYPES
	{
		Section_Properties,
		Reactions,
		Displacements,
		Forces
	}
}
