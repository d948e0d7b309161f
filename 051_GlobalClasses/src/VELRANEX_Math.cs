/*
 * Holds a comparison of doubles within a tolerance, used instead of exact equality: CompareDouble
 * picks the tolerance from the physical unit and then reports which value is larger, or EQUAL when
 * they are close enough.
 */
using System;

namespace Global_Classes
{
	public class VELRANEX_Math
	{
		/// <summary>
		/// Returns EQUAL when a and b are no more than epsilon apart. For example, with ULENGTH,
		/// 1.00005 and 1.0 are EQUAL. Only UNDEFINED, ULENGTH, UFORCE and UMOMENT are accepted;
		/// every other unit throws. Without a unit the values are plain numbers (UNDEFINED).
		/// </summary>
		public static COMPARISON CompareDouble(double a, double b, DERIVATIVE_PHYSICAL_UNITS units = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
		{
			double epsilon;
			// Every case either sets epsilon or throws, so the comparison below always has a
			// tolerance; a unit not named here reaches default and throws too.
			switch(units)
			{
				// UNDEFINED, ULENGTH and UFORCE share the same small tolerance of 0.0001.
				case DERIVATIVE_PHYSICAL_UNITS.UNDEFINED	: epsilon = 0.0001; break;
				case DERIVATIVE_PHYSICAL_UNITS.ULENGTH	: epsilon = 0.0001; break;
				case DERIVATIVE_PHYSICAL_UNITS.UFORCE	: epsilon = 0.0001; break;
				case DERIVATIVE_PHYSICAL_UNITS.USURFACE	: throw (new Exception("USURFACE unit type not supported for comparison!"));
				// Moments get a much wider band: 5000 and 6999 are EQUAL, while 7001 against 5000
				// differs by 2001 and gives FIRST_IS_LARGER.
				case DERIVATIVE_PHYSICAL_UNITS.UMOMENT	: epsilon = 2000.0; break;
				case DERIVATIVE_PHYSICAL_UNITS.UPRESSURE: throw (new Exception("UPRESSURE unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.USPEED	: throw (new Exception("USPEED unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UACCELAR	: throw (new Exception("UACCELAR unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UVOLUME	: throw (new Exception("UVOLUME unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UINERTIA	: throw (new Exception("UINERTIA unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UANGLE	: throw (new Exception("UANGLE unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UFORLEN	: throw (new Exception("UFORLEN unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UMOMANG	: throw (new Exception("UMOMANG unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UDENSITY	: throw (new Exception("UDENSITY unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UMASS	: throw (new Exception("UMASS unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UMASLEN	: throw (new Exception("UMASLEN unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UTIME	: throw (new Exception("UTIME unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UANGACC	: throw (new Exception("UANGACC unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UANGVEL	: throw (new Exception("UANGVEL unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UFREQ	: throw (new Exception("UFREQ unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UROTMOM	: throw (new Exception("UROTMOM unit type not supported for comparison!"));
				case DERIVATIVE_PHYSICAL_UNITS.UANGLEN	: throw (new Exception("UANGLEN unit type not supported for comparison!"));
				default									: throw (new Exception("unit type not supported for comparison!")); 
			}
			
			// Both tests are strict, so values exactly epsilon apart are EQUAL; with NaN on either
			// side both tests are false and the result is also EQUAL.
			if (a-b > epsilon)
				return(COMPARISON.FIRST_IS_LARGER);
			else if (b-a > epsilon)
				return(COMPARISON.FIRST_IS_SMALLER);
			
			return(COMPARISON.EQUAL);
		}
	}
}
