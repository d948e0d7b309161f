namespace PriveVex.Polis.FilerManager
{
	/// <summary>
	/// The action a filer is opened for and what it allows, given in one object instead of
	/// setting each flag on the <see cref="Filer"/>.
	/// </summary>
	public class FilerActionsInfo
	{
		public FilerAction Action;
		public bool DeleteOn;
		public bool AllowAction;
		public bool AllowNewArea;
		public bool DemoMode;
	}
}
