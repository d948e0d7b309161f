/*
 * Exposes the native library Units.dll through managed methods. Enum arguments become short
 * indices, and strings become unmanaged ANSI buffers that are read back into strings after the
 * call. SetCurrUnit turns a unit name into the library's index before it sets the unit.
 * GetUnitsLabel splits the five base unit names out of CCS_UNITS.GetUnitsStr and not out of this
 * class's export, then joins them into a label for the requested quantity.
 */
using System;
using System.Runtime.InteropServices;

namespace Global_Classes
{
	/// <summary>
	/// Σύνοψη περιγραφής για CCS_UNITS_GR.
	/// </summary>
	public class CCS_UNITS_GR
	{
		/// <summary>
		/// Units.dll is loaded when one of these imports is first called; if the library is
		/// missing, that call throws DllNotFoundException.
		/// </summary>
		[DllImport("Units.dll")]
		unsafe private static extern short U_ReadUnitsFile(char *szPath);
		[DllImport("Units.dll")]
		public static extern int ShowUnitsDlg();
		[DllImport("Units.dll")]
		private static extern double U_E2I(short uidx, double value);
		[DllImport("Units.dll")]
		private static extern double U_I2E(short uidx, double value);
		[DllImport("Units.dll")]
		unsafe private static extern short GetCurrUnit(short iUnit, char *szUnitName);
		[DllImport("Units.dll")]
		private static extern short SetCurrUnit(short iUnit, short iConv);
		[DllImport("Units.dll")]
		unsafe private static extern void GetUnitsStr(char *szUnits);
		[DllImport("Units.dll")]
		unsafe private static extern short GetUnitIdx(char *szUnitName);

		public static unsafe short U_ReadUnitsFile(string szPath)
		{
			// The path goes to the export as the address of a NUL-terminated ANSI copy in
			// unmanaged memory.
			IntPtr ptr = Marshal.StringToHGlobalAnsi(szPath);
			char *szP = (char *) ptr;

			return U_ReadUnitsFile(szP);
		}

		public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
		{
			// The enum value is cast to short and used as the native quantity index, so it must
			// fit in a short.
			return U_E2I((short)uidx, value);
		}

		public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
		{
			return U_I2E((short)uidx, value);
		}

		public static unsafe string GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
		{			
			// These spaces only set the size of the unmanaged buffer; the export writes the name
			// into it and has to keep within that size.
			string str = "                                                                                                                                                                                                                                                                ";
			string ret;

			IntPtr bufPtr = Marshal.StringToHGlobalAnsi(str);
			char *buf =(char *) bufPtr; 
			GetCurrUnit((short)iUnit, buf);

			bufPtr = (IntPtr) buf;
			// Reads the ANSI text up to the first NUL, then frees the buffer allocated from the
			// spaces above.
			ret = Marshal.PtrToStringAnsi(bufPtr);
			Marshal.FreeHGlobal(bufPtr);

			return ret;
		}

		public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, string val)
		{
			// The native setter wants the library's index for the name, so the lookup happens
			// first.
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

			// Every step keeps the text before the next backtick minus its first and last
			// character, then moves past the backtick. For "(m)`(rad)`", k=3 gives "m" and then
			// k=5 gives "rad". Fewer than five backticks, or a part shorter than two characters,
			// makes Substring throw ArgumentOutOfRangeException.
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

			// The label is built from the base names; force "kN" and length "m" give "kN*m" for
			// UMOMENT. A type not in the list stays "Untouched".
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
			// header is joined as given, without any separator.
			return header + str;
		}
	}
}
