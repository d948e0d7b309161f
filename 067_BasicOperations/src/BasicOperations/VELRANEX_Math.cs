/*
 * Compares two doubles within an absolute tolerance chosen from their physical unit kind. Only
 * undefined, length, force and moment units have tolerances. Every other listed unit, and any
 * value not listed, throws a plain Exception instead of comparing.
 */
using System;
using Global_Classes;

namespace BasicOperations{
	public class VELRANEX_Math
	{
		/// <summary>
		/// Returns FIRST_IS_LARGER when a exceeds b by more than the tolerance, FIRST_IS_SMALLER
		/// when b exceeds a by more than it, and EQUAL otherwise. A difference exactly equal to the
		/// tolerance also counts as EQUAL.
		/// </summary>
		public static COMPARISON CompareDouble(double a, double b, DERIVATIVE_PHYSICAL_UNITS units)
		{
			double delta ;
			switch (units)
			{
				// Undefined, length and force share a tolerance of 1.0e-4. For example, 1.00005
				// against 1.0 gives EQUAL, while 1.0002 against 1.0 gives FIRST_IS_LARGER.
				case DERIVATIVE_PHYSICAL_UNITS.UNDEFINED:
					delta = 1.0e-4;
					break ;
				case DERIVATIVE_PHYSICAL_UNITS.ULENGTH:
					delta = 1.0e-4;
					break ;
				case DERIVATIVE_PHYSICAL_UNITS.UFORCE:
					delta = 1.0e-4;
					break ;
				case DERIVATIVE_PHYSICAL_UNITS.USURFACE:
					// Unsupported units throw before any comparison, so callers must pass one of
					// the four handled kinds.
					throw new Exception("USURFACE unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UMOMENT:
					// Moments use a far wider band of 2e3. For example, 4000 against 1500 differs
					// by 2500 and is FIRST_IS_LARGER, but 3000 against 1500 differs by 1500 and is
					// EQUAL.
					delta = 2e3;
					break ;
				case DERIVATIVE_PHYSICAL_UNITS.UPRESSURE:
					throw new Exception("UPRESSURE unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.USPEED:
					throw new Exception("USPEED unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UACCELAR:
					throw new Exception("UACCELAR unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UVOLUME:
					throw new Exception("UVOLUME unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UINERTIA:
					throw new Exception("UINERTIA unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UINERTIA_:
					throw new Exception("UINERTIA_ unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UANGLE:
					throw new Exception("UANGLE unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UFORLEN:
					throw new Exception("UFORLEN unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UMOMANG:
					throw new Exception("UMOMANG unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UDENSITY:
					throw new Exception("UDENSITY unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UMASS:
					throw new Exception("UMASS unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UMASLEN:
					throw new Exception("UMASLEN unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UTIME:
					throw new Exception("UTIME unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UANGACC:
					throw new Exception("UANGACC unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UANGVEL:
					throw new Exception("UANGVEL unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UFREQ:
					throw new Exception("UFREQ unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UROTMOM:
					throw new Exception("UROTMOM unit type not supported for comparison!");
				case DERIVATIVE_PHYSICAL_UNITS.UANGLEN:
					throw new Exception("UANGLEN unit type not supported for comparison!");
				default:
					throw new Exception("unit type not supported for comparison!");
			}
			// Both tests use strict greater-than, and every comparison with NaN is false, so a NaN
			// operand yields EQUAL.
			if (a-b > delta)
				return COMPARISON.FIRST_IS_LARGER ;
			else if (b-a > delta)
				return COMPARISON.FIRST_IS_SMALLER ;
			else
				return COMPARISON.EQUAL ;
		}
	}
}
