/*
 * Switches exception management off or on; Off is the default.
 */
namespace PriveVex.ExceptionManagement
{
	//
	// ExceptionManagementMode enumeration
	//
	public enum ExceptionManagementMode
	{
		Off = 0,
		On = 1
	}
}
