namespace BasicOperations
{
	/// <summary>
	/// Kind of a message given to MessageBroadcaster.AddMessage. The log file marks ERROR and
	/// WARNING as such and every other kind as "info".
	/// </summary>
	public enum MESSAGE_TYPE
	{
		INFORMATION,
		WARNING,
		ERROR,
		DEBUG_INFORMATION,
		LIGHT
	}
}
