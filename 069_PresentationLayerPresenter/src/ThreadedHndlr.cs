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
        /// EndInvoke rethrows any exception from the callback here. It is reported as an error
        /// message, and OnFinished is raised as after any other run.
        /// </summary>
        private void FinishedCallback(IAsyncResult ar)
        {
            runDelegate aRunDelegate = (runDelegate)ar.AsyncState;
            try
            {
                aRunDelegate.EndInvoke(ar);
            }
            catch (Exception e)
            {
                BasicOperations.MessageBroadcaster.AddMessage(e.Message, BasicOperations.MESSAGE_TYPE.ERROR);
            }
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
