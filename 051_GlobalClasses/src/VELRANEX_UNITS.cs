/*
 * Declares VELRANEX_UNITS as a subclass of CCS_UNITS that adds no members.
 */
namespace Global_Classes
{
	public class VELRANEX_UNITS : CCS_UNITS
	{
	}
}
