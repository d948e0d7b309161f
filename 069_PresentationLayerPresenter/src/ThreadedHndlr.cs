using System;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Runs a callback on a thread-pool thread through the delegate BeginInvoke, then raises
    /// OnFinished on that same worker thread.
    /// </summary>
    class ThreadedHndlr
    {
        private runDelegate _RunDelegate;

        public ThreadedHndlr()
        {
            _RunDelegate = new runDelegate(_Run);
        }
        private static void _Run(callbackDelegate dlgt)
        {
            dlgt();
        }
        /// <summary>
        /// EndInvoke rethrows any exception from the callback here. If that happens, OnFinished is
        /// not raised.
        /// </summary>
        private void FinishedCallback(IAsyncResult ar)
        {
            runDelegate aRunDelegate = (runDelegate)ar.AsyncState;
            aRunDelegate.EndInvoke(ar);
            // Nothing is raised if nothing has subscribed to OnFinished.
            OnFinishedDelegate handler = OnFinished;
            if (handler != null)
                handler(new EventArgs());
        }
        public event OnFinishedDelegate OnFinished;
        public bool Run(callbackDelegate dlgt)
        {
            _RunDelegate.BeginInvoke(dlgt, FinishedCallback, _RunDelegate);
            return true;
        }
    }
}
