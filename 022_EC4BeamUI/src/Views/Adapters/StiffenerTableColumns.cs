namespace EC4_Beam_UI.Views.Adapters
{
	/// <summary>
	/// Column positions of the stiffener table: the position along the beam is its first and key
	/// column.
	/// </summary>
	public enum StiffenerTableColumns
	{
		position = 0,
	}
}
