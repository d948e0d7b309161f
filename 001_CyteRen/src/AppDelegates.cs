/*
 * Declares the delegate types for copy requests and view updates, and an enumeration of four
 * product versions numbered 0 to 3.
 */
namespace CyteRen
{
    internal delegate void CopyAskedHadler(object sender, CopyEventArgs args);

    internal delegate void UpdateViewHadler(object sender, UpdateViewEventArgs args);

    internal enum VERSION
    {
        VER_FULL = 0,
        VER_MEDIUM = 1,
        VER_LITE = 2,
        VER_DEMO = 3,
    }
}
