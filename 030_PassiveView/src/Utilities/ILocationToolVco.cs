/*
 * Single-event contract letting a view ask to locate an element by name.
 */
namespace PassiveView.Utilities
{
	public interface ILocationToolVco
	{
		event LocateByNameHandler LocateElement_Requested;		
	}
}
