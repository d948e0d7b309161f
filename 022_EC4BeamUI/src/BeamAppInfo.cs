namespace EC4_Beam
{
	/// <summary>
	/// Sizes used when the beam workspace builds its own beam application.
	/// </summary>
	public static class BeamAppInfo
	{
		/// <summary>
		/// Undo/redo capacity of the beam application's command handler; the same 150 commands
		/// that EC4CompositeApplication gives the shared handler of the three applications.
		/// </summary>
		public const int BEAM_APP_COMMAND_COUNT = 150;
	}
}
