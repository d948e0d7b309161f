// Stand-in for Anasis, the outside finite-element solver of the building program (run as
// "Anasis.exe INPUT [/walls] [/ae] [/quake]" by 029's StaticAnalyzer). It can't be had here: this
// stand-in analyses nothing, writes no result and exits with a failure code.
using System;

namespace Anasis
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            Console.Error.WriteLine("Anasis stand-in: no analysis is done here.");
            return 1;
        }
    }
}
