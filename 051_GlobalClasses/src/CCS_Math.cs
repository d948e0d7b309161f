namespace Global_Classes
{
	/// <summary>
	/// The name the composite code gives to the tolerant comparison of VELRANEX_Math:
	/// CompareDouble(a, b) for plain numbers, CompareDouble(a, b, units) with the tolerance of the unit.
	/// </summary>
	public class CCS_Math : VELRANEX_Math
	{
	}
}
