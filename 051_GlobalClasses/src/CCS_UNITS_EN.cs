/*
 * Wraps one native units library for managed callers. Each public method turns enums into short
 * indices and strings into unmanaged ANSI buffers, calls the matching export, and turns returned
 * buffers back into strings. GetUnitsLabel builds its label from five base unit names, but it
 * reads them through CCS_UNITS.GetUnitsStr and not through this class's own export, so the names
 * come from wherever that dispatcher routes. SetCurrUnit needs a unit name the library knows,
 * because the name is looked up by GetUnitIdx first.
 */
using System;
using System.Runtime.InteropServices;

namespace Global_Classes
{
	/// <summary>
	/// Σύνοψη περιγραφής για CCS_UNITS_EN.
	/// </summary>
	public class CCS_UNITS_EN
	{
		/// <summary>
		/// The DLL is found and loaded on the first call to any of these imports, so a missing
		/// library shows up then as DllNotFoundException.
		/// </summary>
		[DllImport("Units_en.dll")]
		unsafe private static extern short U_ReadUnitsFile(char *szPath);
		[DllImport("Units_en.dll")]
		public static extern int ShowUnitsDlg();
		[DllImport("Units_en.dll")]
		private static extern double U_E2I(short uidx, double value);
		[DllImport("Units_en.dll")]
		private static extern double U_I2E(short uidx, double value);
		[DllImport("Units_en.dll")]
		unsafe private static extern short GetCurrUnit(short iUnit, char *szUnitName);
		[DllImport("Units_en.dll")]
		private static extern short SetCurrUnit(short iUnit, short iConv);
		[DllImport("Units_en.dll")]
		unsafe private static extern void GetUnitsStr(char *szUnits);
		[DllImport("Units_en.dll")]
		unsafe private static extern short GetUnitIdx(char *szUnitName);

		public static unsafe short U_ReadUnitsFile(string szPath)
		{
			// The path is copied as a NUL-terminated ANSI string into unmanaged memory, and that
			// address is the native path argument.
			IntPtr ptr = Marshal.StringToHGlobalAnsi(szPath);
			char *szP = (char *) ptr;

			return U_ReadUnitsFile(szP);
		}

		public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
		{
			// The enum's numeric value is passed unchanged as the native quantity index, so it has
			// to fit in a short.
			return U_E2I((short)uidx, value);
		}

		public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
		{
			return U_I2E((short)uidx, value);
		}

		public static unsafe string GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
		{
			// A run of spaces whose length sets the buffer size; the native call writes the unit
			// name into this buffer and must stay within it.
			string str = "                                                                                                                                                                                                                                                                ";
			string ret;

			IntPtr bufPtr = Marshal.StringToHGlobalAnsi(str);
			char *buf =(char *) bufPtr; 
			GetCurrUnit((short)iUnit, buf);

			bufPtr = (IntPtr) buf;
			// Reads up to the first NUL the native code wrote, then frees the buffer allocated
			// above.
			ret = Marshal.PtrToStringAnsi(bufPtr);
			Marshal.FreeHGlobal(bufPtr);

			return ret;
		}

		public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, string val)
		{
			// The text is turned into the library's index first, because the native setter takes
			// only that index.
			short si = GetUnitIdx(val);
			SetCurrUnit((short)iUnit, si);
		}

		public static unsafe string GetUnitsStr()
		{
			string str = "                                                                                                                                                                                                                                                                ";
			string ret;

			IntPtr bufPtr = Marshal.StringToHGlobalAnsi(str);
			char *buf =(char *) bufPtr; 
			GetUnitsStr(buf);

			bufPtr = (IntPtr) buf;
			ret = Marshal.PtrToStringAnsi(bufPtr);
			Marshal.FreeHGlobal(bufPtr);

			return ret;
		}

		unsafe private static short GetUnitIdx(string fmt)
		{
			short ret;

			char *buf =(char *) Marshal.StringToHGlobalAnsi(fmt).ToPointer(); 
			ret = GetUnitIdx(buf);
			return ret;
		}

		public static string GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS unitType, string header)
		{
			int k = 0;

			string units = CCS_UNITS.GetUnitsStr();

			string slength, sangle, smass, stime, sforce;

			string str = "Untouched";

			// Each step takes the text before the next backtick, drops its first and last
			// character, and continues after the backtick. For "(m)`(rad)`" the first step gives
			// k=3 and "m", and the second gives k=5 and "rad". Fewer than five backticks, or a
			// part shorter than two characters, makes Substring throw ArgumentOutOfRangeException.
			k = units.IndexOf("`");
			slength = units.Substring(1, k-2);
			units = units.Substring(k+1);

			k = units.IndexOf("`");
			sangle = units.Substring(1, k-2);
			units = units.Substring(k+1);
 
			k = units.IndexOf("`");
			smass = units.Substring(1, k-2);
			units = units.Substring(k+1);

			k = units.IndexOf("`");
			stime = units.Substring(1, k-2);
			units = units.Substring(k+1);

			k = units.IndexOf("`");
			sforce = units.Substring(1, k-2);
			units = units.Substring(k+1);

			// Derived labels are built from the base names; with force "kN" and length "m",
			// UPRESSURE gives "kN/m^2". A type not listed here keeps "Untouched".
			switch(unitType)
			{
				case DERIVATIVE_PHYSICAL_UNITS.UNDEFINED:
					str = "Undefined";
					break;
				case DERIVATIVE_PHYSICAL_UNITS.ULENGTH:
					str = slength;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UFORCE:
					str = sforce;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.USURFACE:
					str = slength + "^2";
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UMOMENT:
					str = sforce + "*" + slength;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UPRESSURE:
					str = sforce + "/" + slength + "^2";
					break;
				case DERIVATIVE_PHYSICAL_UNITS.USPEED:
					str = slength + "/" + stime;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UACCELAR:
					str = slength + "/" + stime + "^2";
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UVOLUME:
					str = slength + "^3";
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UINERTIA:
					str = slength + "^4";
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UANGLE:
					str = sangle;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UFORLEN:
					str = sforce + "/" + slength;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UMOMANG:
					str = sforce + "*" + slength + "/" + sangle;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UDENSITY:
					str = smass + "/" + slength + "^3";
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UMASS:
					str = smass;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UMASLEN:
					str = smass + "/" + slength;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UTIME:
					str = stime;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UANGACC:
					str = sangle + "/" + stime + "^2";
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UANGVEL:
					str = sangle + "/" + stime;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UFREQ:
					str = "1/" + stime;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UROTMOM:
					str = smass + "*" + slength + "^2/" + sangle;
					break;
				case DERIVATIVE_PHYSICAL_UNITS.UANGLEN:
					str = sangle + "^2/" + stime + "^2";
					break;
			}
			// header is put in front exactly as given, with no separator added.
			return header + str;
		}
	}
}
