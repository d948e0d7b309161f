namespace BasicOperations
{
	/// <summary>
	/// What the design runs ask of the application: to select a model component by its name.
	/// </summary>
	public interface IRequestManager
	{
		void RequestSelection(string name);
	}
}
