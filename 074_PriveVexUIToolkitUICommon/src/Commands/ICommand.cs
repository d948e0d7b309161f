/*
 * A dispatcher delegate turns a sender and CommandArgs into a command, which runs through Execute
 * and can be released through IDisposable.
 */
using System;

using PriveVex.Common.Listeners;
using System.Resources;

namespace PriveVex.UIToolkit.UICommon.Commands
{
	public delegate ICommand CommandDispatcherDelegate(object sender, CommandArgs args);

	public interface ICommand : IDisposable
	{
		void Execute();
		string Request { get; }
	}
}
