/*
 * MessengerBroadcast is static, so its listeners are shared with every other test in the run; each
 * test uses its own pvx065 keys and removes them in finally so nothing outlives it. The Listener
 * records every MessageEventArgs it receives. The tests cover plain messages to ungrouped
 * listeners, group messages that reach only listeners of that group, and registering again under a
 * key after it is removed.
 */
using System.Collections.Generic;
using PriveVex.Common.Messenger;
using Xunit;

namespace Tests.PriveVex065
{
	public class MessengerBroadcastTests
	{
		/// <summary>
		/// Only AddMessage records anything; the start, end and clear callbacks do nothing.
		/// </summary>
		private class Listener : IMessengerListener
		{
			public readonly List<MessageEventArgs> Messages = new List<MessageEventArgs>();
			public void StartMessenger() { }
			public void EndMessenger() { }
			public void Clear(string group) { }
			public void ClearAll() { }
			public void AddMessage(object sender, MessageEventArgs e) { Messages.Add(e); }
		}

		[Fact]
		public void Messages_ReachRegisteredListenersUntilRemoved()
		{
			Listener first = new Listener(), again = new Listener();
			MessengerBroadcast.AddMessageListener("pvx065-first", first);
			// A second listener under a taken key is ignored.
			MessengerBroadcast.AddMessageListener("pvx065-first", again);
			try
			{
				MessengerBroadcast.AddMessage("hello", SeverityType.Information);
				Assert.Single(first.Messages);
				Assert.Equal("hello", first.Messages[0].Message.Text);
				// A plain AddMessage arrives with the Append action.
				Assert.Equal(MessageActions.Append, first.Messages[0].Action);
				Assert.Empty(again.Messages);
			}
			finally
			{
				MessengerBroadcast.RemoveMessageListener("pvx065-first");
			}
			// The key was removed in finally, so this message is not delivered and first still
			// holds one message.
			MessengerBroadcast.AddMessage("after");
			Assert.Single(first.Messages);
		}

		[Fact]
		public void GroupMessages_ReachOnlyThatGroup()
		{
			Listener inGroup = new Listener(), other = new Listener();
			// The middle argument is the group the listener joins.
			MessengerBroadcast.AddMessageListener("pvx065-g1", "calc", inGroup);
			MessengerBroadcast.AddMessageListener("pvx065-g2", "draw", other);
			try
			{
				MessengerBroadcast.AddMessage("calc", new Block("done"));
				Assert.Single(inGroup.Messages);
				Assert.Equal("calc", inGroup.Messages[0].Group);
				Assert.Empty(other.Messages);
			}
			finally
			{
				MessengerBroadcast.RemoveMessageListener("pvx065-g1");
				MessengerBroadcast.RemoveMessageListener("pvx065-g2");
			}
		}

		[Fact]
		public void RemovedGroupListener_GetsNoGroupMessagesAndCanRegisterAgain()
		{
			Listener list = new Listener();
			MessengerBroadcast.AddMessageListener("pvx065-g3", "calc", list);
			// The listener is removed before any message is sent, so "after removal" must not
			// reach it.
			MessengerBroadcast.RemoveMessageListener("pvx065-g3");
			MessengerBroadcast.AddMessage("calc", new Block("after removal"));
			Assert.Empty(list.Messages);
			try
			{
				// After removal the same key and listener can be registered again, and only the
				// later message arrives.
				MessengerBroadcast.AddMessageListener("pvx065-g3", "calc", list);
				MessengerBroadcast.AddMessage("calc", new Block("again"));
				Assert.Equal("again", Assert.Single(list.Messages).Message.Text);
			}
			finally
			{
				MessengerBroadcast.RemoveMessageListener("pvx065-g3");
			}
		}

		/// <summary>
		/// The smallest message block the tests need; its severity is always Information.
		/// </summary>
		private class Block : IMessengerBlock
		{
			public Block(string text) { Text = text; }
			public string Text { get; set; }
			public string Recommendation { get; set; }
			public string Url { get; set; }
			public SeverityType Severity { get { return SeverityType.Information; } }
		}
	}
}
