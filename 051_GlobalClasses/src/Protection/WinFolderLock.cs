/*
 * Limits how long the program runs by keeping a list of run dates in a Unicode text file in the
 * Windows directory. CheckIfAppShouldRun switches the working directory there, reads every stored
 * date, refuses when any is 90 or more days before today or lies after today, otherwise records
 * today, and then restores the working directory. GetTheWindowsDirectory finds that directory
 * through the Win32 call.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Collections;

namespace Global_Classes.Protection
{
    public class WinFolderLock
    {
        [DllImport("Kernel32.dll")]
        unsafe static extern uint GetWindowsDirectory(char* lpBuffer, uint size);

        public WinFolderLock()
        {
        }

        public unsafe static string GetTheWindowsDirectory()
        {
            string tmp = "                                                                                                                                                                                                                                                                ";
            System.IntPtr outstring;
            // An ANSI copy of the space-filled string serves as the unmanaged buffer;
            // GetWindowsDirectory is told it holds 255 characters.
            outstring = Marshal.StringToHGlobalAnsi(tmp);
            char* tmp1 = (char*)outstring.ToPointer();
            uint ret;
            ret = GetWindowsDirectory(tmp1, 255);
            outstring = new System.IntPtr(tmp1);
            // ret is the count of characters written without the terminator, so exactly the path
            // is read back before the buffer is freed.
            string res = Marshal.PtrToStringAnsi(outstring, (int)ret);
            Marshal.FreeHGlobal(outstring);
            return ((string)res);
        }

        public static bool CheckIfAppShouldRun()
        {
            ArrayList arr = new ArrayList();
            bool bRetVal = true;
            string filename = "dates.dat";
            string curDir = Directory.GetCurrentDirectory();
            string resStr = GetTheWindowsDirectory();

            Directory.SetCurrentDirectory(resStr);
            if (File.Exists(filename))
            {
                string str;
                StreamReader sr = new StreamReader(filename, System.Text.Encoding.Unicode);
                while ((str = sr.ReadLine()) != null)
                {
                    arr.Add(str);
                }
                sr.Close();
            }

            DateTime curDate = DateTime.Today;
            int res;
            int i;
            for (i = 0; i < arr.Count; i++)
            {
                // DateTime.Parse uses the current culture, the same one WriteLine uses to format
                // today's date below, and throws on a line it cannot parse.
                DateTime foundedTime = DateTime.Parse((String)(arr[i]));
                TimeSpan timeSpan = curDate - foundedTime;
                res = timeSpan.Days;

                // A date 90 days back gives 90 and refuses; 89 passes; a date two days ahead gives
                // -2 and also refuses. Since every stored date is checked, the earliest one sets
                // the limit.
                if ((res >= 90) || (res < 0))
                {
                    bRetVal = false;
                    break; ;
                }
            }
            if (bRetVal)
            {
                // Today is appended only once: the list is searched for curDate.ToString(), the
                // same text WriteLine writes.
                if (!arr.Contains(curDate.ToString()))
                {
                    StreamWriter sw = new StreamWriter(filename, true, System.Text.Encoding.Unicode);
                    sw.WriteLine(curDate);
                    sw.Close();
                }
            }

            Directory.SetCurrentDirectory(curDir);
            return (bRetVal);
        }
    }
}
