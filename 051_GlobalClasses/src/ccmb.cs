/*
 * Describes the parameter block exchanged with the CC32 library. Sequential layout with Pack=1
 * places the fields in declaration order with no padding, and Size=512 fixes the marshaled block
 * at 512 bytes; the strings and secure_msg are fixed-length ANSI buffers inside it.
 */
using System.Runtime.InteropServices;
using System;
using Global_Classes.Protection;

[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi/*Unicode*/, Pack=1, Size=512)]
public class ccmb
{
	/// <summary>
	/// Signature bytes that Check_CC32 sets before the call.
	/// </summary>
	public byte Header1;
	public byte Header2;
	public byte Header3;
	public byte Header4;
	public byte func;
	/// <summary>
	/// Read after the call; Check_CC32 treats only 0 as success.
	/// </summary>
	public short r_code;
	public byte drive;
	public int DoNotUse;

	public byte MajorVersion;
	public byte MinorVersion;
	public short ProductSerialNumber;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst=9)] 
	public String ProdCode;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst=13)] 
	public String ProgName;
	public short CCSerialNumber;
	public byte Master;
	public byte DriveType;
	public ushort Copies;
	public ushort InitCopies;
	public ushort Uses;
	public ushort InitUses;
	public byte ExpDay;
	public byte ExpMonth;
	public short ExpYear;
	public ushort feature;
	public short maxnetusers;
	/// <summary>
	/// 257 characters marshaled as ANSI, one byte each; Check_CC32 splits them at the last '/'.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst=257)] 
	public Char[] secure_msg;
	public short OldUpdates;
	public ushort flags1;

	public Int32 NetUserData;
	public byte DosTimeMinute;
	public byte DosTimeHour;
	public byte DosTimeMillisecond;
	public byte DosTimeSecond;
	public short OldMaxDays;
	public Int32 res2;
	public byte ExtErr1;
	public byte ExtErr2;
	public byte ExtErr3;
	public byte ExtErr4;
	public byte ExtErr5;
	public byte ExtErr6;
	public byte res3;
	public int res4;
	public Int32 Execs;
	public Int32 InitExecs;
	public UInt32 features;
	public Int32 SerialNumber;
	public short updates;
	public short maxdays;
	[MarshalAs(UnmanagedType.ByValTStr,SizeConst=148)] 
	public String res_expand;

}
