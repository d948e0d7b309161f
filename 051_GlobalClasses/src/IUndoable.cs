/*
 * Contract exposing a command handler and a factory; SectionTypeBase implements it.
 */
namespace Global_Classes
{
	/// <summary>
	/// interface for undoable/redoable objects
	/// </summary>
	public interface IUndoable
	{
		CommandHandler CommandHandler {get; }
		FactoryBase Factory {get; }
	}
}
