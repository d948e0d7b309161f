namespace BasicOperations
{
	/// <summary>
	/// Which string table a Resourcer reads.
	/// </summary>
	public enum RESOURCE_TYPE
	{
		UI_STRINGS,
		SYSTEM,
		OCCUPANCY,
		MVP_WNDWS,
		UI,
		CLIENT
	}
}
