/*
 * Three-way comparison result; Vector equality tests CCS_Math.CompareDouble results against EQUAL.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Global_Classes
{
	/// <summary>
	/// Compare the results.
	/// </summary>
	public enum COMPARISON
	{
		EQUAL = 0,
		FIRST_IS_SMALLER = 1,
		FIRST_IS_LARGER = 2,
	}
}
