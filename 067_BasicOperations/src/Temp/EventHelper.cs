using System;
using System.Diagnostics;

namespace Temp
{
	/// <summary>Helper to safely raise events</summary>
	public static class EventHelper
	{
		/// <summary>Creates event arguments, this should only be called if the event has a subscriber</summary>
		/// <typeparam name="T">The type of the event args that will be created</typeparam>
		/// <returns>An instance of the event arguments</returns>
		/// <remarks>
		/// This delegate exists so that we can avoid creating event arguments when the target event
		/// has no listeners, which has potentially significant performance impact in situations
		/// where the event is raised numerous times.
		/// </remarks>
		public delegate T CreateEventArguments<T>() where T : EventArgs;

		/// <summary>
		/// Only raise the event if the delegate is not null
		/// </summary>
		/// <param name="handler">The handler to call</param>
		/// <param name="sender">The sender</param>
		[DebuggerHidden]
		public static void Raise(EventHandler handler, object sender)
		{
			if (handler != null)
			{
				// Passes EventArgs.Empty, so no new argument object is created for each raise.
				handler(sender, EventArgs.Empty);
			}
		}

		/// <summary>Raises the event if the handler is not null</summary>
		/// <param name="handler">The handler to call</param>
		/// <param name="sender">The sender</param>
		/// <param name="e">The arguments of the event</param>
		/// <remarks>This method uses dynamic invoke to raise the event without knowing the event signature</remarks>
		[DebuggerHidden]
		public static void Raise(Delegate handler, object sender, EventArgs e)
		{
			if (handler != null)
			{
				// DynamicInvoke goes through reflection and wraps handler exceptions in
				// TargetInvocationException.
				handler.DynamicInvoke(sender, e);
			}
		}

		/// <summary>Only raise the event if the delegate is not null</summary>
		/// <typeparam name="T">The type of the EventArgs to raise on the handler</typeparam>
		/// <param name="handler">The handler to call</param>
		/// <param name="sender">The sender</param>
		/// <param name="e">The event arguments</param>
		/// <remarks>
		/// Use the other overload of this method if it is expensive to create the 
		/// event arguments when no subscribers exist.
		/// </remarks>
		[DebuggerHidden]
		public static void Raise<T>(EventHandler<T> handler, object sender, T e) where T : EventArgs
		{
			if (handler != null)
			{
				handler(sender, e);
			}
		}

		/// <summary>Only raise the event if the delegate is not null</summary>
		/// <typeparam name="T">The type of the EventArgs to raise on the handler</typeparam>
		/// <param name="handler">The handler to call</param>
		/// <param name="sender">The sender</param>
		/// <param name="createEventArguments">A delegate with the code required to create the event arguments</param>
		/// <remarks>
		/// This method will only call <paramref name="createEventArguments"/> if a subscriber 
		/// exists on the event. Use this method when it is expensive to create the event arguments
		/// when no listeners are subscribed to the event.
		/// </remarks>
		[DebuggerHidden]
		public static void Raise<T>(EventHandler<T> handler, object sender, CreateEventArguments<T> createEventArguments) where T : EventArgs
		{
			// Checked even when there are no subscribers, so a null factory always fails.
			ArgumentHelper.AssertNotNull(createEventArguments, "createEventArguments");

			if (handler != null)
			{
				// The factory runs once, and only when there is a handler.
				handler(sender, createEventArguments());
			}
		}

		/// <summary>
		/// Created once when the type initialises; it is not used by any shown method.
		/// </summary>
		private static readonly Log _log = Log.CreateForType(typeof(EventHelper));
	}
}
