using System;
using System.Reflection;
using System.Threading;
using BasicOperations;
using Xunit;

namespace Tests.PresentationLayerPresenter
{
    /// <summary>
    /// 069's ThreadedHndlr, on which the design results and the utility forms run their work; no job
    /// here makes that work fail, so it is run as they run it, with work that throws.
    /// </summary>
    [Collection("BasicOperations units")]
    public class ThreadedHndlrTests
    {
        [Fact]
        public void AFailedRunIsReportedAndEndsAsARunDoes()
        {
            Assembly parts = typeof(PresentationLayer.Presenter.Results.ResultsPresenter).Assembly;
            Type type = parts.GetType("PresentationLayer.Presenter.ThreadedHndlr");
            object hndlr = Activator.CreateInstance(type, true);
            ManualResetEvent finished = new ManualResetEvent(false);
            Action<EventArgs> onFinished = e => finished.Set();
            EventInfo finishedEvent = type.GetEvent("OnFinished");
            finishedEvent.AddEventHandler(hndlr, Delegate.CreateDelegate(finishedEvent.EventHandlerType, onFinished.Target, onFinished.Method));
            Action work = () => { throw new InvalidOperationException("The run failed"); };
            string error = null;
            MessageBroadCastedEventHandler listen = (s, a) => { if (a.type == MESSAGE_TYPE.ERROR) error = a.msg; };
            MessageBroadcaster.OnMessageBroadcasted += listen;
            try
            {
                type.GetMethod("Run").Invoke(hndlr, new object[] { Delegate.CreateDelegate(parts.GetType("PresentationLayer.Presenter.callbackDelegate"), work.Target, work.Method) });
                Assert.True(finished.WaitOne(10000));
                Assert.Equal("The run failed", error);
            }
            finally { MessageBroadcaster.OnMessageBroadcasted -= listen; }
        }
    }
}
