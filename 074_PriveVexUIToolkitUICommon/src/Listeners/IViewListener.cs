/*
 * A listener that receives view events as ViewListenerEventArgs.
 */
using PriveVex.Common.Listeners;

namespace PriveVex.UIToolkit.UICommon.Listeners
{
	public interface IViewListener : IListener
	{
		void Receive(ViewListenerEventArgs args);
	}
}
