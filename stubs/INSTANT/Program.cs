// Stand-in for INSTANT, the outside connections design program of the building program (started
// as "Connections\Bin\INSTANT.exe", with no arguments and not waited for, by 001's
// ModelComponentViewBinder.ShowConnections). It can't be had here: this stand-in designs nothing,
// writes nothing and exits with a failure code.
using System;

namespace INSTANT
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.Error.WriteLine("INSTANT stand-in: no connection is designed here.");
            return 1;
        }
    }
}
