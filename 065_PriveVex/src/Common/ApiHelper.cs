namespace PriveVex.Common{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Principal;
	using System.Configuration.Assemblies;
	using System.Text;

	/// <summary>
	/// Summary description for ApiHelper. This class allows contains all the necessary
	/// API invocations and maps them so .NET can use them.
	/// </summary>
	internal class ApiHelper
	{
		#region GLOBAL ENUMERATIONS...
		internal const int PAGE_READWRITE			= 0x4;
		internal const int SECURITY_WORLD_RID		= 0x0;
		internal const byte ACL_REVISION			= 2;		
		internal const int WRITE_DAC				= 0x00040000;
		internal const int WRITE_OWNER				= 0x00080000;
		internal const int GENERIC_ALL				= 0x10000000;
		internal const int SECURITY_DESCRIPTOR_REVISION = 1;
		internal const int SYNCHRONIZE				= 0x00100000;
		internal const int STANDARD_RIGHTS_REQUIRED	= 0x000F0000;
		internal const int MUTANT_QUERY_STATE		= 0x00000001;
		internal const int MUTEX_ALL_ACCESS			= 0x001F0001;  
		internal const int MUTEX_MODIFY_STATE		= 0x00000001;
		internal const int STATUS_ABANDONED_WAIT_0	= 0x00000080;
		internal const int STATUS_WAIT_0			= 0x00000000;
		internal const int WAIT_TIMEOUT				= 0x102;
		internal const int WAIT_ABANDONED			= 0x80;
		internal const int WAIT_OBJECT_0			= 0x0;
		internal const int INFINITE					= -1;
		private const int FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
		#endregion

		#region GLOBAL INTEROP STRUCTURE ...
		internal struct SECURITY_ATTRIBUTES
		{ 
			internal int nLength;
			internal int lpSecurityDescriptor;
			internal int bInheritHandle;
		}
	
		internal struct SECURITY_DESCRIPTOR
		{ 
			internal byte Revision;
			internal byte Sbz1;
			internal int Control;
			internal int Owner;
			internal int Group;
			internal ACL Sacl;
			internal ACL Dacl;
		}
	
		internal struct ACE_HEADER
		{
			internal byte AceStructure;
			internal byte AceFlags;
			internal short AceSize;
		}

		internal struct ACCESS_ALLOWED_ACE
		{
			internal ACE_HEADER Header;
			internal int Mask;
			internal int SidStart;
		}

		internal struct ACCESS_DENIED_ACE
		{
			internal ACE_HEADER Header;
			internal int Mask;
			internal int SidStart;
		}

		internal struct ACL
		{ 
			internal byte AclRevision;
			internal byte Sbz1;
			internal short AclSize;
			internal short AceCount;
			internal short Sbz2;
		}
		
		internal struct SID_IDENTIFIER_AUTHORITY
		{ 
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=6, ArraySubType=UnmanagedType.U1)] 
			internal byte[] Value;
		}
		#endregion

		#region INTEROP FUNCTION DECLARATIONS  ...

		// The following DLL invocations works with Security Descriptors, Acls, Access Control Entries. 
		// These are used to set security attributes of the memory objects created to share data between
		// applications. 
		#region --ACL DECLARATIONS--
		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern int InitializeSecurityDescriptor(ref SECURITY_DESCRIPTOR pSecurityDescriptor, int dwRevision);

		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern int SetSecurityDescriptorDacl(ref SECURITY_DESCRIPTOR pSecurityDescriptor, int bDaclPresent, IntPtr pDacl, int bDaclDefaulted);

		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern int AllocateAndInitializeSid(ref SID_IDENTIFIER_AUTHORITY pIdentifierAuthority, byte nSubAuthorityCount, int nSubAuthority0, int nSubAuthority1, int nSubAuthority2, int nSubAuthority3, int nSubAuthority4, int nSubAuthority5, int nSubAuthority6, int nSubAuthority7, ref IntPtr lpPSid);
			
		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern int GetLengthSid(IntPtr pSid);

		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern int IsValidSid(IntPtr pSid);

		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern int InitializeAcl(ref byte pAcl, int nAclLength, int dwAclRevision);

		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern int AddAccessDeniedAce(ref byte pAcl, int dwAceRevision, int AccessMask, IntPtr pSid);

		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern int AddAccessAllowedAce(ref byte pAcl, int dwAceRevision, int AccessMask, IntPtr pSid);
		#endregion

		// The following DLL invocations works as mutex, or global synchronization primitives.
		// They allow synchronize access and control the visibility of globally shared objects,
		// sections, files, semiphores ...etc.
		#region --MUTEX DECLARATIONS--
		[DllImport("kernel32", EntryPoint="CreateMutexA", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]   
		internal static extern int CreateMutex(ref SECURITY_ATTRIBUTES lpMutexAttributes, int bInitialOwner, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpName);

		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern void FreeSid(IntPtr pSid);

		[DllImport("advapi32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		internal static extern IntPtr GetSidIdentifierAuthority(ref IntPtr pSid);

		[DllImport("kernel32", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]   
		internal static extern int ReleaseMutex(int hMutex);

		[DllImport("kernel32", EntryPoint="OpenMutexA", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]   
		internal static extern int OpenMutex(int dwDesiredAccess, int bInheritHandle, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpName);

		[DllImport("kernel32", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]   
		internal static extern int WaitForSingleObject(int hHandle, int dwMilliseconds);
		#endregion

		// The following DLL invocations works on the invoking machine level only. That means
		// the call is not available on any remote machine, but, on the local machine only.
		// They allow setting machine wide resources, variables, attribute settings for 
		// subsequent use by all processes within the current user security context.
		#region --FILE MAPPING DECLARATIONS--
		[DllImport("kernel32", EntryPoint="CreateFileMappingA", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		public static extern int CreateFileMapping(IntPtr hFile, ref SECURITY_ATTRIBUTES lpFileMappigAttributes, int flProtect, int dwMaximumSizeHigh, int dwMaximumSizeLow, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpName);

		[DllImport("kernel32", EntryPoint="OpenFileMappingA", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		public static extern int OpenFileMapping(int dwDesiredAccess, int bInheritHandle, 
			[MarshalAs(UnmanagedType.VBByRefStr)] ref string lpName);

		[DllImport("kernel32", CharSet=CharSet.Auto, SetLastError=true)]
		public static extern IntPtr MapViewOfFile(int hFileMappingObject, int dwDesiredAccess, int dwFileOffsetHigh, int dwFileOffsetLow, int dwNumberOfBytesToMap);

		[DllImport("kernel32")]
		internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
		#endregion

		[DllImport("kernel32", SetLastError=true)]
		internal static extern bool CloseHandle(IntPtr hFile);
		#endregion

		[DllImport("kernel32")]
		private static extern int FormatMessage(int dwFlags, IntPtr lpSource, int dwMessageId, int dwLanguageId, StringBuilder lpBuffer, int nSize, IntPtr Arguments);

		public ApiHelper()
		{
		}

		/// <summary>
		/// The object stays pinned, so the address stays valid, until the caller frees handle once
		/// the native code is done with it.
		/// </summary>
		internal static System.IntPtr VarPtr(object o, out System.Runtime.InteropServices.GCHandle handle)
		{
			handle = System.Runtime.InteropServices.GCHandle.Alloc(o,System.Runtime.InteropServices.GCHandleType.Pinned);
			System.IntPtr iRtn =  handle.AddrOfPinnedObject();
			return iRtn;
		}

		internal static string GetWin32ErrorMessage(int lcError)
		{
			int lnCharCount;
			StringBuilder lcBuffer = new StringBuilder(1024);

			lnCharCount = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, lcError, 0, lcBuffer, 1024, IntPtr.Zero);
			return lcBuffer.ToString(0, lnCharCount);
		}
	}
}
