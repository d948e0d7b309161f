/*
 * Mirrors the Win32 shell file-information record: icon handle, icon index, attributes, and fixed
 * 260- and 80-character names.
 */
namespace PriveVex.Common
{
	using System;
	using System.Runtime.InteropServices;
	
	public struct SHFILEINFO
	{
		public IntPtr hIcon;
		public int iIcon;
		public int dwAttributes;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
    	public char[] szDisplayName;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
    	public char[] szTypeName;
	}
}
