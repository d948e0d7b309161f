/*
 * Lists three answers, SAVE, EXIT and CANCEL, numbered 0 to 2.
 */
namespace CyteRen.Classes
{
    public enum ASK_RES
    {
        SAVE = 0,
        EXIT = 1,
        CANCEL = 2,
    }
}
