using System.ComponentModel;

namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// The application's main view. In SDI mode its views are shown in a separate frame form.
    /// </summary>
    public interface IMainView : IView
    {
        bool SDIMode { get; }
        object FrameView { get; }
        event CancelEventHandler MainViewClosing;
    }
}
