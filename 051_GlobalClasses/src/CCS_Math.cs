namespace Global_Classes
{
	/// <summary>
	/// The name the composite code gives to the tolerant comparison of VELRANEX_Math:
	/// CompareDouble(a, b) for plain numbers, CompareDouble(a, b, units) with the tolerance of the unit.
	/// </summary>
	public class CCS_Math : VELRANEX_Math
	{
		/// <summary>
		/// Line loads (UFORLEN), which the composite code's callers compare too, take the tolerance
		/// of forces; every other unit is compared as VELRANEX_Math compares it.
		/// </summary>
		public static new COMPARISON CompareDouble(double a, double b, DERIVATIVE_PHYSICAL_UNITS units = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
		{
			return VELRANEX_Math.CompareDouble(a, b, units == DERIVATIVE_PHYSICAL_UNITS.UFORLEN ? DERIVATIVE_PHYSICAL_UNITS.UFORCE : units);
		}
	}
}
