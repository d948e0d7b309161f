namespace EC4_Beam_UI.Views.Adapters
{
	/// <summary>
	/// Column positions of the name-keyed beam tables (segments, supports, temporary supports):
	/// the name is the first column each adapter adds.
	/// </summary>
	public enum BeamTableColumns
	{
		name = 0,
	}
}
