/*
 * Declares delegate types for an EventArgs completion handler and a runner that receives a
 * parameterless callback.
 */
using System;

namespace PresentationLayer.Presenter {
    internal delegate void OnFinishedDelegate(EventArgs args);

    internal delegate void callbackDelegate();

    internal delegate void runDelegate(callbackDelegate dlgt);
}
