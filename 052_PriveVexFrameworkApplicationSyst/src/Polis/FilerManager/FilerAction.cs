namespace PriveVex.Polis.FilerManager
{
	/// <summary>
	/// What the filer is opened for.
	/// </summary>
	public enum FilerAction
	{
		Open,
		Save
	}
}
