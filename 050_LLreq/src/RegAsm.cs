/*
 * Runs the regasm tool to register or unregister an assembly for COM. The tool's path comes from
 * the InstallRoot value of the .NET Framework key under HKLM. Each call blocks until the tool
 * exits, and its exit code is not read.
 */
using System.Diagnostics;
using Microsoft.Win32;

public static class RegAsm
{
    public static void Register(string assemblyName)
    {
        // If the key or InstallRoot value is absent, OpenSubKey or GetValue yields null and the
        // next call throws NullReferenceException.
        string dotDotNetLocation= @"Software\Microsoft\.NetFramework";
        RegistryKey dotFrameworkKey = Registry.LocalMachine.OpenSubKey(dotDotNetLocation, false);
        string netFrameworkInstallLocation = dotFrameworkKey.GetValue("InstallRoot").ToString();

        // assemblyName is given without an extension; e.g. "Foo" becomes the argument " Foo.dll
        // /tlb:com.LicenseVerifierLibrary.tlb", so it also exports a type library with that fixed
        // name.
        ProcessStartInfo registerProcess = new ProcessStartInfo(netFrameworkInstallLocation + "\\v2.0.50727\\regasm.exe",
                                                    string.Format(" {0}.dll   /tlb:com.LicenseVerifierLibrary.tlb", assemblyName));
        // The executable is started directly, not through the shell.
        registerProcess.UseShellExecute = false;
        Process process = Process.Start(registerProcess);
        process.WaitForExit();
    }

    public static void Unregister(string assemblyName)
    {
        string dotDotNetLocation = @"Software\Microsoft\.NetFramework";
        RegistryKey dotFrameworkKey = Registry.LocalMachine.OpenSubKey(dotDotNetLocation, false);
        string netFrameworkInstallLocation = dotFrameworkKey.GetValue("InstallRoot").ToString();

        ProcessStartInfo registerProcess = new ProcessStartInfo(netFrameworkInstallLocation + "\\v2.0.50727\\regasm.exe",
                                                    string.Format(" {0}.dll /u", assemblyName));
        registerProcess.UseShellExecute = false;
        Process process = Process.Start(registerProcess);
        process.WaitForExit();
    }
}
