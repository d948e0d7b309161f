/*
 * Declares two parameterless run methods, _fullRun and _quickExportAndRun.
 */
namespace SupervisingController.WorkSpace
{
    public interface IRunElement
    {
        
        void _fullRun();
        void _quickExportAndRun();
        
        
    }

}
