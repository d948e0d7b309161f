/*
 * Declares Win32 functions from user32, kernel32, shell32, gdiplus and wininet for direct calls,
 * plus an enum and a struct they take. Most kernel32 and user32 entries bind the ANSI "A" export
 * and mark strings VBByRefStr, which passes a .NET string by reference as a writable buffer: the
 * caller pre-fills it to the buffer size, the native side writes into it, and the returned count
 * says how many characters are valid. Several entries reuse one export with an int in place of a
 * string so the caller can pass 0 as a null pointer. SetLastError lets callers read the Win32
 * error through Marshal.GetLastWin32Error after a failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.Common {

	public class WindowsAPI {
		//Enums
		public enum EmfToWmfBitsFlags {
			/// <summary>
			/// The flags are distinct bits and can be combined with a bitwise OR; Default, being 0,
			/// adds none.
			/// </summary>
			EmfToWmfBitsFlagsDefault = 0x00000000,
			EmfToWmfBitsFlagsEmbedEmf = 0x00000001,
			EmfToWmfBitsFlagsIncludePlaceable = 0x00000002,
			EmfToWmfBitsFlagsNoXORClip = 0x00000004
		}

		//Structures
		public struct LARGE_INTEGER {
			/// <summary>
			/// Together the halves form a 64-bit count: highpart * 2^32 plus lowpart read as
			/// unsigned. Example: highpart 1 and lowpart -1 give 4294967296 + 4294967295 =
			/// 8589934591, whereas adding lowpart as signed would give 4294967295.
			/// </summary>
			public int lowpart;
			public int highpart;
		}


		//Methods
		[DllImport("user32", CharSet = CharSet.Auto, SetLastError = true)]
		public static extern int GetSystemMetrics(int value);

		/// <summary>
		/// wParam is a 16-bit value, and lpStr is marshalled as an ANSI buffer that the target
		/// window may write back into.
		/// </summary>
		[DllImport("user32", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int SendMessageString(int hwnd, int wMsg, Int16 wParam, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpStr);

		/// <summary>
		/// Returns non-zero on success; on failure the reason can be read through the last Win32
		/// error.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		public static extern int SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int x, int y, int cx, int cy, int wFlags);

		/// <summary>
		/// Returns the new window handle, or IntPtr.Zero when creation fails.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		public static extern IntPtr CreateWindowEx(int dwExStyle, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpClassName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpWindowName, int dwStyle, int x, int y, int nWidth, int nHeight, IntPtr hwndParent, IntPtr hMenu, IntPtr hInstance, IntPtr lpParam);


		// Method: GetWindowText
		// Returns:		Void
		// Parameters:	h:			A handle to the window containing the text.
		//              s:			A string builder for holding data.
		//              nMaxCount:	The maximum length of the text to retrieve, including the terminating null byte.

		[DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
		public static extern void GetWindowText(int h, StringBuilder s, int nMaxCount);

		/// <summary>
		/// Size lpReturnedString to nSize characters first, e.g. new string(' ', 255) with nSize
		/// 255; the result counts the characters copied, so the value is that many leading
		/// characters.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetPrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpDefault, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpReturnedString, int nSize, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);

		/// <summary>
		/// Passing 0 as lpKeyName asks for every key name in the section, returned null-separated
		/// in lpReturnedString.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetPrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpApplicationName, int lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpDefault, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpReturnedString, int nSize, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);

		/// <summary>
		/// The return value is the count of characters copied into lpReturnedString. Read the
		/// section entries from lpReturnedString as null-separated
		/// "key=value" pairs.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileSectionA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetPrivateProfileSection([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpAppName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpReturnedString, int nSize, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);

		/// <summary>
		/// Reads from the system win.ini rather than a named file, which is why there is no
		/// file-name argument.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetProfileString([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpAppName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpDefault, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpReturnedString, int nSize);

		/// <summary>
		/// With both section and key passed as 0, the buffer receives all section names of the
		/// file, separated by nulls.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetPrivateProfileStringSections(int lpApplicationName, int lpszKey, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpszDefault, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpszReturnBuffer, int cchReturnBuffer, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpszFile);

		[DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int WritePrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpString, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);

		/// <summary>
		/// Passing 0 as lpValue deletes that key from the section.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int WritePrivateProfileStringDelEntry([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpKeyName, int lpValue, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);

		/// <summary>
		/// Passing 0 for both key and value deletes the whole section.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int WritePrivateProfileStringDelSect([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpApplicationName, int lpKey, int lpValue, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);

		[DllImport("kernel32", EntryPoint = "WritePrivateProfileSectionA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int WritePrivateProfileSection([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpString, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);

		[DllImport("kernel32", EntryPoint = "WriteProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int WriteProfileString([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpszSection, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpszKeyName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpszString);

		/// <summary>
		/// If the buffer is too small, the return is the size needed, which is larger than nSize.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetWindowsDirectoryA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetWindowsDirectory([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpBuffer, int nSize);

		/// <summary>
		/// Calling with all three ints set to 0 makes Windows flush its cached copy of the named
		/// file to disk.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int FlushPrivateProfileString(int lpApplicationName, int lpKeyName, int lpString, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);

		/// <summary>
		/// Free bytes are sectors per cluster * bytes per sector * free clusters; e.g. 8 * 512 *
		/// 1000000 = 4096000000, which exceeds Int32, so multiply as long.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetDiskFreeSpaceA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetDiskFreeSpace([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpRootPathName, ref int lpSectorsPerCluster, ref int lpBytesPerSector, ref int lpNumberOfFreeClusters, ref int lpTotalNumberOfClusters);

		/// <summary>
		/// Each StringBuilder needs a capacity of at least the size passed after it.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetVolumeInformationA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetVolumeInformation([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpRootPathName, StringBuilder pVolumeNameBuffer, int nVolumeNameSize, ref int lpVolumeSerialNumber, ref int lpMaximumComponentLength, ref int lpFileSystemFlags, StringBuilder lpFileSystemNameBuffer, int nFileSystemNameSize);

		/// <summary>
		/// Takes a root path such as "C:\" and returns a drive-type code.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetDriveTypeA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetDriveTypeApi([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpDriveLetter);

		/// <summary>
		/// A return larger than cchBuffer means the buffer was too small and gives the size
		/// required.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetShortPathNameA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetShortPathName([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpszLongPath, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpszShortPath, int cchBuffer);

		/// <summary>
		/// Divide the difference of two counter readings by the frequency to get seconds; e.g. a
		/// delta of 3000000 at 1000000 per second is 3 seconds.
		/// </summary>
		[DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
		public static extern int QueryPerformanceCounter(ref LARGE_INTEGER lpPerformanceCount);

		[DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
		public static extern int QueryPerformanceFrequency(ref LARGE_INTEGER lpFrequency);

		/// <summary>
		/// cbFileInfo should be the marshalled size of SHFILEINFO, e.g. Marshal.SizeOf of the
		/// struct.
		/// </summary>
		[DllImport("shell32.dll", ExactSpelling = true, SetLastError = true)]
		public static extern int SHGetFileInfo([MarshalAs(UnmanagedType.VBByRefStr)]ref string sFile, int dwAttribs, ref SHFILEINFO psfi, int cbFileInfo, int uFlags);

		/// <summary>
		/// The API is called first with a null buffer to get the required size, then again with a
		/// buffer of that size. bufferSize is uint, matching the 32-bit size the API uses.
		/// </summary>
		[DllImport("gdiplus.Dll", CharSet = CharSet.Auto, SetLastError = true)]
		public static extern uint GdipEmfToWmfBits(IntPtr hEmf, uint bufferSize, byte[] buffer, int mappingMode, WindowsAPI.EmfToWmfBitsFlags flags);

		/// <summary>
		/// Returns true when a connection is reported; reserved must be 0, and the out flags
		/// describe the kind of connection.
		/// </summary>
		[DllImport("wininet.dll", ExactSpelling = true, SetLastError = true)]
		public static extern bool InternetGetConnectedState(out int connectionDescription, int reserved);

	} //class

} //namespace
