/*
 * Lists four HASP error display modes, numbered 0 to 3, from silent to message box.
 */
namespace CyteRen.Hasp
{
    internal enum HASP_ERROR_DISPLAY_MODE
    {
        SILENT = 0,
        MESSAGEBROADCAST = 1,
        MESSAGEBROADCAST_ALL = 2,
        MESSAGEBOX = 3,
    }
}
