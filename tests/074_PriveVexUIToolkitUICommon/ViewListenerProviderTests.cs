/*
 * Checks the instance-based ViewListenerProvider. Notify gives each listener a new element
 * wrapping the same payload, a duplicate add is ignored, a listener that throws is unsubscribed
 * while the others still run, and Reset empties the list. Recorder logs its name in call order to
 * a shared list and keeps every element it receives.
 */
using System;
using System.Collections.Generic;
using PriveVex.UIToolkit.UICommon.Listeners;
using Xunit;

namespace Tests.PriveVexUIToolkitUICommon074
{
	public class ViewListenerProviderTests
	{
		private class Recorder : IViewListener
		{
			public readonly List<ViewListenerElement> Got = new List<ViewListenerElement>();
			public readonly List<string> Log;
			public readonly string Name;
			public bool Throws;
			public Recorder(string name, List<string> log) { Name = name; Log = log; }
			/// <summary>
			/// Logs and stores before throwing, so a listener that throws still appears once in the
			/// log.
			/// </summary>
			public void Receive(ViewListenerEventArgs args)
			{
				Log.Add(Name);
				Got.Add(args.Element);
				if (Throws) throw new InvalidOperationException(Name);
			}
		}

		[Fact]
		public void Notify_ReachesEachListenerOnceInOrder_WithANewElementOfTheSamePayload()
		{
			List<string> log = new List<string>();
			Recorder a = new Recorder("a", log), b = new Recorder("b", log), c = new Recorder("c", log);
			ViewListenerProvider provider = new ViewListenerProvider();
			// a is added twice and c is removed before any call, so only a and b are notified, and
			// a only once.
			provider.AddListener(a); provider.AddListener(b); provider.AddListener(a); provider.AddListener(c);
			provider.RemoveListener(c);

			object payload = new object();
			ViewListenerElement sent = new ViewListenerElement(payload);
			provider.Notify(sent);

			Assert.Equal(new[] { "a", "b" }, log);
			// The listener receives a different element object from the one sent, but GetObject
			// returns the same payload instance.
			Assert.NotSame(sent, a.Got[0]);
			Assert.Same(payload, a.Got[0].GetObject());
			Assert.Same(payload, b.Got[0].GetObject());
			Assert.Empty(c.Got);
		}

		[Fact]
		public void Notify_UnsubscribesAListenerThatThrows_AndStillReachesTheRest()
		{
			List<string> log = new List<string>();
			Recorder bad = new Recorder("bad", log) { Throws = true };
			Recorder good = new Recorder("good", log);
			ViewListenerProvider provider = new ViewListenerProvider();
			provider.AddListener(bad); provider.AddListener(good);

			// On the first Notify, bad throws and is dropped while good still runs. The second
			// Notify reaches only good, and no exception escapes either call.
			provider.Notify(new ViewListenerElement(1));
			provider.Notify(new ViewListenerElement(2));

			Assert.Equal(new[] { "bad", "good", "good" }, log);
		}

		[Fact]
		public void Reset_DropsAllListeners()
		{
			List<string> log = new List<string>();
			ViewListenerProvider provider = new ViewListenerProvider();
			provider.AddListener(new Recorder("a", log));
			// After Reset, the Recorder added above is never called.
			provider.Reset();

			provider.Notify(new ViewListenerElement(1));

			Assert.Empty(log);
		}
	}
}
