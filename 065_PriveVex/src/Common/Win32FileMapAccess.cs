/*
 * Flag values for file-mapping view access; values can be combined bitwise.
 */
namespace PriveVex.Common
{
	using System;
	
	[FlagsAttribute()]
	internal enum Win32FileMapAccess
	{	
		FILE_MAP_COPY        = 0x001,
		FILE_MAP_WRITE       = 0x002,
		FILE_MAP_READ        = 0x004,
		FILE_MAP_ALL_ACCESS  = 0x000F001F
	}
}
