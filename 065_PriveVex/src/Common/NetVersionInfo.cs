/*
 * Keeps a framework version string that ToString returns unchanged, and separately probes the
 * local machine's registry for .NET Framework 1.0 and 1.1 installs and service-pack levels. Check
 * runs both install tests, asks the matching service-pack getter only for an installed version,
 * writes a report to the console and then waits for input. GetNetfx10SPLevel picks its registry
 * key through IsCurrentOSTabletMedCenter, which calls GetSystemMetrics. Every registry key is
 * opened read-only under HKEY_LOCAL_MACHINE and closed after one value is read.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Microsoft.VisualBasic;

namespace PriveVex.Common {
	public class NetVersionInfo {
		private const int SM_TABLETPC = 86;	 //Constant SM_TABLETPC = 86
		private const int SM_MEDIACENTER = 87;	 //Constant SM_MEDIACENTER = 87
		private const string NET_FX_10_REG_KEY_NAME = @"Software\Microsoft\.NETFramework\Policy\v1.0";
		private const string NET_FX_10_REG_KEY_VALUE = "3705";
		private const string NET_FX_10_SPx_MSI_REG_KEY_NAME = @"Software\Microsoft\Active Setup\Installed Components\{78705f0d-e8db-4b2d-8193-982bdda15ecd}";
		private const string NET_FX_10_SPx_OCM_REG_KEY_NAME = @"Software\Microsoft\Active Setup\Installed Components\{FDC11A6F-17D1-48f9-9EA3-9051954BAA24}";
		private const string NET_FX_10_SPx_REG_KEY_VALUE = "Version";
		private const string NET_FX_11_REG_KEY_NAME = @"Software\Microsoft\NET Framework Setup\NDP\v1.1.4322";
		private const string NET_FX_11_SPx_REG_KEY_NAME = @"Software\Microsoft\NET Framework Setup\NDP\v1.1.4322";
		private const string NET_FX_11_REG_KEY_VALUE = "Install";
		private const string NET_FX_11_SPx_REG_KEY_VALUE = "SP";

		/// <summary>
		/// Only ToString reads this value; none of the registry checks consult it.
		/// </summary>
		private string m_frameworkVersion = null;

		public NetVersionInfo(string frameworkVersion) {
			m_frameworkVersion = frameworkVersion;
		}

		public void Check() {
			string strVerMsg = null;
			bool bFx10Installed = false;
			int iFx10SPLevel = -1;
			bool bFx11Installed = false;
			int iFx11SPLevel = -1;

			bFx10Installed = IsNetfx10Installed();
			bFx11Installed = IsNetfx11Installed();

			Console.WriteLine(".NET Framework 1.0");
			Console.WriteLine("------------------");
			if (bFx10Installed) {
				iFx10SPLevel = GetNetfx10SPLevel();
				// A level of 0 or -1 prints the no-service-packs line, since only positive levels
				// count as a service pack.
				if (iFx10SPLevel > 0) {
					strVerMsg = string.Format(".NET Framework 1.0 SP{0} is installed.", iFx10SPLevel);
				}
				else {
					strVerMsg = ".NET Framework 1.0 is installed with no service packs.";
				}
				Console.WriteLine(strVerMsg);
			}
			else {
				Console.WriteLine(".NET Framework 1.0 is not installed.");
			}
			Console.WriteLine();

			Console.WriteLine(".NET Framework 1.1");
			Console.WriteLine("------------------");
			if (bFx11Installed) {
				iFx11SPLevel = GetNetfx11SPLevel();
				if (iFx11SPLevel > 0) {
					strVerMsg = string.Format(".NET Framework 1.1 SP{0} is installed.", iFx11SPLevel);
				}
				else {
					strVerMsg = ".NET Framework 1.1 is installed with no service packs.";
				}
				Console.WriteLine(strVerMsg);
			}
			else {
				Console.WriteLine(".NET Framework 1.1 is not installed.");
			}
			Console.WriteLine();

			Console.WriteLine("Press [enter] to continue.");
			// Blocks until input arrives on the console before the exit code is set.
			Console.Read();

			System.Environment.ExitCode = 0;
		}
		// Function to determine if .NET Framework 1.0 is installed.
		public bool IsNetfx10Installed() {
			// No key means no install.
			Microsoft.Win32.RegistryKey rkNetfx10Full = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(NET_FX_10_REG_KEY_NAME, false);
			string strNetfx10BuildVer = string.Empty;
			if (rkNetfx10Full != null) {
				// The install test passes when the value named by NET_FX_10_REG_KEY_VALUE holds
				// any non-empty text; a missing key or value yields "" and therefore false.
				strNetfx10BuildVer = StringType.FromObject(rkNetfx10Full.GetValue(NET_FX_10_REG_KEY_VALUE, ""));
				rkNetfx10Full.Close();
			}
			return (strNetfx10BuildVer.Length > 0);

		}

		// Function to determine if the .NET Framework 1.1 is installed.
		public bool IsNetfx11Installed() {
			Microsoft.Win32.RegistryKey rkNetfx11Full = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(NET_FX_11_REG_KEY_NAME, false);
			int iNetfx11SPIdx = 0;
			if (rkNetfx11Full != null) {
				// Only an Install value of exactly 1 counts; 0, a missing value or a missing key
				// all give false.
				iNetfx11SPIdx = IntegerType.FromObject(rkNetfx11Full.GetValue(NET_FX_11_REG_KEY_VALUE, 0));
				rkNetfx11Full.Close();
			}
			return (iNetfx11SPIdx == 1);
		}

		public bool IsNetfx11ServicePackInstalled(int sp) {
			int iVer = GetNetfx11SPLevel();
			// Returns true only when the level is positive and at least sp; for example level 1
			// with sp 2 prints the second message and returns false.
			if (iVer > 0) {
				if (iVer >= sp) {
					Console.WriteLine(string.Format(".NET Framework 1.1 SP{0} is installed.", iVer));
					return true;
				}
				else {
					Console.WriteLine(string.Format(".NET Framework 1.1 is installed with no service pack {0}.", iVer));
				}
			}
			else {
				Console.WriteLine(".NET Framework 1.1 is installed with no service packs.");
			}
			return false;
		}

		// Function to get the service pack level for the .NET Framework 1.0.
		public int GetNetfx10SPLevel() {
			Microsoft.Win32.RegistryKey rkNetfx10SP;
			string strglPackedBuildVer = null;
			int glUnPackedBuildVer = -1;

			// This key may be different depending on whether the machine
			// was setup through a Microsoft Installer (MSI) package, the
			// link to the setup for XP@CES Edition, or the Microsoft
			// .NET Framework Assistant OCM for XP Tablet and Media Center Editions. 
			if (IsCurrentOSTabletMedCenter()) {
				// Tablet and Media Center systems read the OCM key; all other systems read the MSI
				// key.
				rkNetfx10SP = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(NET_FX_10_SPx_OCM_REG_KEY_NAME, false);
			}
			else {
				rkNetfx10SP = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(NET_FX_10_SPx_MSI_REG_KEY_NAME, false);
			}

			string strNETFX10SPBuildVer = string.Empty;
			if (rkNetfx10SP != null) {
				strNETFX10SPBuildVer = StringType.FromObject(rkNetfx10SP.GetValue(NET_FX_10_SPx_REG_KEY_VALUE, ""));
				rkNetfx10SP.Close();

			}
			if (strNETFX10SPBuildVer.Length > 0) {
				string[] arVer = Strings.Split(strNETFX10SPBuildVer, ",", -1, CompareMethod.Binary);
				// retrieved the build number of service pack
				if (arVer.Length == 4) {
					// The Version value must split on commas into exactly four parts, and the
					// fourth is the level, e.g. "1,0,3705,2" gives 2. A non-numeric fourth part
					// throws, while any other part count falls through to -1.
					return IntegerType.FromString(arVer[3]);
				}
			}

			return glUnPackedBuildVer;
		}

		// Function to get the service pack level for the .NET Framework 1.1.
		public int GetNetfx11SPLevel() {
			Microsoft.Win32.RegistryKey rkNetfx11Full = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(NET_FX_11_REG_KEY_NAME, false);
			int iNetfx11SPVer = 0;
			if (rkNetfx11Full != null) {
				// Results: 0 when the key is missing, -1 when the key exists without an SP value,
				// otherwise the stored number.
				iNetfx11SPVer = IntegerType.FromObject(rkNetfx11Full.GetValue(NET_FX_11_SPx_REG_KEY_VALUE, -1));
				rkNetfx11Full.Close();
			}
			return iNetfx11SPVer;
		}

		public bool IsCurrentOSTabletMedCenter() {

			// Either metric being non-zero is enough to report a Tablet or Media Center system.
			if ((WindowsAPI.GetSystemMetrics(SM_TABLETPC) == 0) && (WindowsAPI.GetSystemMetrics(SM_MEDIACENTER) == 0)) {
				return false;
			} else {
				return true;
			}
		}

		public override string ToString() {
			return m_frameworkVersion;
		}

	}
}
