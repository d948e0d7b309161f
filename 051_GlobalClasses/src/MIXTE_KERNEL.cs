/*
 * Calls the native kernel library's entry point with the job file name "KernelJob.txt", passed as
 * an unmanaged ANSI string that is freed after the call returns.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Global_Classes
{
    public class MIXTE_KERNEL : IDisposable
    {
        private IntPtr fmt;
        [DllImport("\\Kernel\\mixtekrnl_d.dll", SetLastError = true)]
        private static extern unsafe bool MIXKRNL_MainDllEntry(char* path, int hndl, uint a);
        public unsafe bool MainDllEntry()
        {
            fmt = Marshal.StringToHGlobalAnsi("KernelJob.txt");
            bool retmsg = MIXKRNL_MainDllEntry((char*)fmt.ToPointer(), 0, 0);
            Marshal.FreeHGlobal(fmt);
            return retmsg;

        }

        public unsafe void Dispose()
        {
            // Only clears the field, because MainDllEntry has already freed the buffer.
            fmt = IntPtr.Zero;

        }
    }

}
