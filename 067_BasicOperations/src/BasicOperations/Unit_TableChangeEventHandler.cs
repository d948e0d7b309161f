/*
 * Declares the handler signature for events that pass a Unit_TableChangeEventArgs.
 */
namespace BasicOperations
{
	public delegate void Unit_TableChangeEventHandler(object sender, Unit_TableChangeEventArgs e);
}
