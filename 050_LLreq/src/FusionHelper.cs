/*
 * Installs and uninstalls assemblies in the global assembly cache through the native Fusion cache
 * COM interface. Each public helper creates a fresh cache object with CreateAssemblyCache and
 * returns false if that call gives any nonzero HRESULT. It then makes one interface call, throws
 * for a negative HRESULT and otherwise returns true.
 */
using System;
using System.Runtime.InteropServices;


/// <summary>
/// Method order must match the native vtable, because COM calls go by slot and not by name.
/// PreserveSig makes each method return its raw HRESULT instead of throwing.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
Guid("e707dcde-d1cd-11d2-bab9-00c04f8eceae")]
interface IAssemblyCache
{
	[PreserveSig]
	int UninstallAssembly(uint dwFlags, [MarshalAs(UnmanagedType.LPWStr)] string pszAssemblyName, IntPtr pvReserved, out AssemblyCacheUninstall pulDisposition);

	[PreserveSig]
	int QueryAssemblyInfo(uint dwFlags, [MarshalAs(UnmanagedType.LPWStr)] string pszAssemblyName, IntPtr pAsmInfo);

	[PreserveSig]
	int CreateAssemblyCacheItem(uint dwFlags, IntPtr pvReserved, out IntPtr ppAsmItem, [MarshalAs(UnmanagedType.LPWStr)] string pszAssemblyName);

	[PreserveSig]
	int CreateAssemblyScavenger(out Object ppAsmScavenger);

	[PreserveSig]
	int InstallAssembly(int dwFlags, [MarshalAs(UnmanagedType.LPWStr)]string pszManifestFilePath, IntPtr pvReserved);
}


/// <summary>
/// Disposition that UninstallAssembly reports through its out parameter.
/// </summary>
public enum AssemblyCacheUninstall
{
	Unknown = 0,
	Uninstalled = 1,
	StillInUse = 2,
	AlreadyUninstalled = 3,
	DeletePending = 4,
	HasInstallReference = 5,
	ReferenceNotFound = 6
}

/// <summary>
/// Cast to int and passed unchanged as dwFlags to InstallAssembly.
/// </summary>
public enum AssemblyCommitFlags
{
	Default = 1,
	Force = 2
}


public class FusionHelper
{
	private const int MAX_PATH = 260;

	[DllImport("Fusion.dll", CharSet = CharSet.Auto)]
	internal static extern
	 int CreateAssemblyCache(out IAssemblyCache ppAsmCache, uint dwReserved);

	public static bool AddAssemblyToCache(string assembly, AssemblyCommitFlags commitType)
	{
		IAssemblyCache pCache = null;

		int hr = CreateAssemblyCache(out pCache, 0);
		if (hr != 0)
		{
			return false;
		}

		// Only negative HRESULTs throw, so a positive success code such as S_FALSE still returns
		// true.
		hr = pCache.InstallAssembly((int)commitType, assembly, IntPtr.Zero);
		if (hr < 0)
		{
			Marshal.ThrowExceptionForHR(hr);
		}

		return true;
	}

	public static bool RemoveAssemblyFromCache(string assembly, out AssemblyCacheUninstall result)
	{
		IAssemblyCache pCache = null;

		int hr = CreateAssemblyCache(out pCache, 0);
		// Set before the early return so the out parameter is assigned on every path, as C#
		// requires.
		result = AssemblyCacheUninstall.Unknown;
		if (hr != 0)
		{
			return false;
		}

		hr = pCache.UninstallAssembly(0, assembly, IntPtr.Zero, out result);
		if (hr < 0)
		{
			Marshal.ThrowExceptionForHR(hr);
		}

		return true;
	}
}
